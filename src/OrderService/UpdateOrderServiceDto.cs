/*
 * Carries the editable values of one ordered service: amount due, a discount by value or
 * percentage with its reason and comment, a stat flag, quantity, performing physician and
 * procedure dates.
 */
namespace Melteria.Ris.OrderService;

public sealed class UpdateOrderServiceDto
{
    public decimal AmountDue { get; set; } 
    public decimal DiscountValue { get; set; }
    public decimal DiscountPercentage { get; set; }
    public string? DiscountComment { get; set; }
    public Guid? DiscountReasonId { get; set; }
    public string? DiscountReasonText { get; set; }
    public string? ServiceComment { get; set; }
    public bool Stat { get; set; }
    /// <summary>
    /// Init-only, so it can be set only while the object is created or deserialized.
    /// </summary>
    public int Quantity { get; init; }
    public Guid? PerformingPhysicianId { get; set; }
    public string? PerformingPhysicianName { get; set; }
    public DateTime? StartProcedureDate { get; set; }
    public DateTime? EndProcedureDate { get; set; }

}
