// Stand-in for the Volo.Abp.Ddd.Application.Contracts package, which is not served here: the module
// and the DTO and service types that the contracts build on, with only what they use.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class PagedAndSortedResultRequestDto
    {
    }

    public class PagedResultDto<T>
    {
    }

    public class FullAuditedEntityDto<TKey>
    {
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }
}
