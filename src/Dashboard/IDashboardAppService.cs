using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Dashboard;

public interface IDashboardAppService : IApplicationService
{
    /// <summary>
    /// Targets are filtered by branch list while utilization is filtered by modality group.
    /// </summary>
    Task<ResultDto<List<TargetChartDto>>> GetTargetsListAsync(DateTime date, List<Guid> branchIds);

    Task<ResultDto<List<UtilizationChartDto>>> GetUtilizationListAsync(DateTime date, Guid modalityGroupId);

    /// <summary>
    /// Heat-map filters arrive in one input object instead of loose arguments.
    /// </summary>
    Task<ResultDto<List<UtilizationHeatMapChartDto>>> GetUtilizationHeatMapListAsync(GetHeatMapList input);

    /// <summary>
    /// Room-level targets for the given rooms and date.
    /// </summary>
    Task<ResultDto<List<RoomTargetsDto>>> GetRoomTargetsListAsync(DateTime date, List<Guid> roomIds);

    /// <summary>
    /// Per-room scheduled windows for the given rooms and date.
    /// </summary>
    Task<ResultDto<List<RoomScheduleWindowsDto>>> GetRoomScheduleWindowsAsync(DateTime date, List<Guid> roomIds);
}
