/*
 * Heat-map data per branch: each branch carries hour slots keyed by a TimeOnly, each with
 * capacity, reservation count and utilization percentage.
 */
namespace Melteria.Ris.Dashboard;

public sealed class UtilizationHeatMapChartDto
{
    public Guid BranchId { get; set; }

    public string? BranchName { get; set; }
    public List<HourSlotDto> HourSlots { get; set; }
}

public sealed class HourSlotDto
{
    public TimeOnly Time { get; set; }
    public decimal TotalCapacity { get; set; }
    public int ReservationsCount { get; set; }
    public decimal UtilizationPercentage { get; set; }
}
