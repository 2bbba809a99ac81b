/*
 * Input for creating or changing one patient dose entry tied to an order, checked by data
 * annotations for required fields, string length limits and a dose unit id of at least 1.
 */
using System.ComponentModel.DataAnnotations;

namespace Melteria.Ris.PatientDoseBalance;

public class CreateUpdatePatientDoseBalanceDto
{
    [Required]
    public Guid PatientId { get; set; }

    [Required]
    [MaxLength(100)]
    public string PatientCode { get; set; }

    [Required]
    [MaxLength(200)]
    public string PatientName { get; set; }

    [Required]
    public decimal DoseValue { get; set; }

    /// <summary>
    /// Required alone cannot catch an unset int, which defaults to 0, so the range starting at 1
    /// rejects 0 with the message shown.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "DoseUnit is required. Please select a valid dose unit.")]
    public int DoseUnitId { get; set; }

    [Required]
    public DateTime DoseDate { get; set; }

    [Required]
    [MaxLength(100)]
    public string ProcedureType { get; set; }

    [MaxLength(500)]
    public string Notes { get; set; }

    [Required]
    public Guid OrderId { get; set; }

    [Required]
    [MaxLength(50)]
    public string OrderCode { get; set; }
}
