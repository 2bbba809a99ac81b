// Stand-in for the maker's Melteria.Shared application contracts module, which is not served here:
// the module, spelled as RisApplicationContractsModule names it, and the result wrappers that the
// service interfaces return.
using Volo.Abp.Modularity;

namespace Melteria.Shared
{
    public class sharedApplicationContractsModule : AbpModule
    {
    }
}

namespace Melteria.Shared.Common
{
    public class ResultDto
    {
    }

    public class ResultDto<T>
    {
    }
}
