/*
 * Read form of a patient dose entry. The ABP base class adds a Guid id and full audit fields; the
 * class holds patient, order, dose amount, procedure and a year.
 */
using Melteria.Ris.DoseUnit;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.PatientDoseBalance;

public class PatientDoseBalanceDto : FullAuditedEntityDto<Guid>
{
    public Guid PatientId { get; set; }
    public string PatientCode { get; set; }
    public string PatientName { get; set; }

    public decimal DoseValue { get; set; }
    public int DoseUnitId { get; set; }
    /// <summary>
    /// Unit details carried next to the plain DoseUnitId.
    /// </summary>
    public DoseUnitDto DoseUnit { get; set; }

    public DateTime DoseDate { get; set; }

    public string ProcedureType { get; set; }
    public string Notes { get; set; }

    public Guid OrderId { get; set; }
    public string OrderCode { get; set; }

    public int Year { get; set; }
}
