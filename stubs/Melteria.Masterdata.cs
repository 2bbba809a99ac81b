// Stand-in for the maker's Melteria.Masterdata application contracts module, which is not served
// here: the module, the types that the Ris contracts use, and the event interfaces that the Ris
// events implement.
using Melteria.Masterdata.Common;
using Volo.Abp.Modularity;

namespace Melteria
{
    public interface IBaseArgsEto
    {
    }

    public interface IEventWithTenantId
    {
        Guid? TenantId { get; set; }
    }

    public interface IEventWithCurrentUser
    {
        CurrentUserEto? CurrentUser { get; set; }
    }
}

namespace Melteria.Masterdata
{
    public class MasterdataApplicationContractsModule : AbpModule
    {
    }
}

namespace Melteria.Masterdata.Common
{
    public class CurrentUserEto
    {
    }
}

namespace Melteria.Masterdata.Enums
{
    public enum InputTypeEnum
    {
    }
}
