/*
 * Defines the request and response shapes of the RIS dashboard. GetHeatMapList carries a date with
 * branch and modality-group id filters, and RisDashboardDataDto bundles every dashboard figure
 * into one object. That object holds scalar counts and money totals for today, yesterday and
 * targets, plus chart series built from the small DTOs below. Each of those series pairs a label,
 * such as a branch, room, status, date or service, with a count, amount or percentage. The types
 * carry no logic, so the code that fills them decides how the numbers are computed.
 */
using Melteria.Ris.OrderService;
using Melteria.Ris.Reports;

namespace Melteria.Ris.Dashboard;



public class GetHeatMapList
{
    public DateTime Date { get; set; }
    /// <summary>
    /// Neither id list has an initializer, so both stay null unless the caller sends them, and code
    /// reading them has to handle null as well as empty.
    /// </summary>
    public List<Guid> BranchIds { get; set; }
    public List<Guid> ModalityGroupIds { get; set; }
}


public class RisDashboardDataDto
{
    public int TodayOrdersCount { get; set; }
    public int YesterdayOrdersCount { get; set; }
    public decimal TodayRevenue { get; set; }
    public decimal TargetRevenue { get; set; }
    public decimal TargetAchievementPercentage { get; set; }
    public int ActiveReservationsCount { get; set; }
    /// <summary>
    /// Every list and nested object from here down starts as an empty instance, so a partly filled
    /// result still serializes with empty arrays and zero-valued objects instead of nulls.
    /// </summary>
    public List<TargetChartDto> BranchTargets { get; set; } = new();
    public List<UtilizationChartDto> ModalityUtilization { get; set; } = new();
    public List<HeatMapCellDto> UtilizationHeatMap { get; set; } = new();
    public List<RoomPerformanceChartDto> RoomPerformance { get; set; } = new();
    public List<PaymentTypeSummaryDto> PaymentMethods { get; set; } = new();

    public List<OrderStatusCountDto> OrdersByStatus { get; set; } = new();
    public List<DailyRevenueDto> RevenueTrend { get; set; } = new();
    public List<ServiceVolumeDto> TopServices { get; set; } = new();
    public ReservationWalkInDto ReservationsVsWalkIns { get; set; } = new();
    public List<BranchAchievementDto> TopBranches { get; set; } = new();
    public List<ModalityWorkloadDto> ModalityWorkload { get; set; } = new();
    public OrderCompletionRateDto OrderCompletionRate { get; set; } = new();
    public List<WorkListDirDto> WorkList { get; set; } = new();
}

public class RoomPerformanceChartDto
{
    public string RoomName { get; set; } = string.Empty;
    public decimal TargetCash { get; set; }
    public decimal TargetInsurance { get; set; }
    public decimal AchievedCashPercentage { get; set; }
    public decimal AchievedInsurancePercentage { get; set; }
    public decimal RoomUtilizationPercentage { get; set; }
    public int ReservationsCount { get; set; }
    public Guid RoomId { get; set; }
}

public class OrderStatusCountDto
{
    public string Status { get; set; } = string.Empty;
    public int Count { get; set; }
}

public class HeatMapCellDto
{
    public string BranchName { get; set; } = string.Empty;
    public string HourSlot { get; set; } = string.Empty;
    public decimal UtilizationPercentage { get; set; }
}

public class DailyRevenueDto
{
    /// <summary>
    /// Date is a string, not a DateTime, so its format is whatever the filling code writes.
    /// </summary>
    public string Date { get; set; } = string.Empty;
    public decimal Revenue { get; set; }
}

public class ServiceVolumeDto
{
    public string ServiceName { get; set; } = string.Empty;
    public int Count { get; set; }
}

public class ReservationWalkInDto
{
    public int Reservations { get; set; }
    public int WalkIns { get; set; }
}

public class BranchAchievementDto
{
    public string BranchName { get; set; } = string.Empty;
    public decimal AchievementPct { get; set; }
}

public class ModalityWorkloadDto
{
    public string ModalityName { get; set; } = string.Empty;
    public decimal UtilizationPct { get; set; }
}

public class OrderCompletionRateDto
{
    public int Completed { get; set; }
    public int Total { get; set; }
    public decimal Percentage { get; set; }
}
