using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Dashboard;

public interface IDashboardAggregateAppService : IApplicationService
{
    /// <summary>
    /// Returns the dashboard data for the given date and branches in one call.
    /// </summary>
    Task<ResultDto<RisDashboardDataDto>> GetDashboardDataAsync(
        DateTime date,
        List<Guid> branchIds);
}
