/*
 * Per-modality utilization figures: a decimal total, an integer reservation count and a decimal
 * percentage.
 */
namespace Melteria.Ris.Dashboard;

public class UtilizationChartDto
{
    public Guid ModalityId { get; set; }
    public string? ModalityName { get; set; }

    public decimal Total { get; set; }

    public int ReservationsCount { get; set; }

    public decimal UtilizationPercentage { get; set; }
}
