/*
 * Paged, sorted refund list request that also carries a patient id and patient code.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.PatientRefund;

public sealed class PatientRefundGetListDto : PagedAndSortedResultRequestDto
{
    // Optional filters
    public Guid? PatientId { get; set; }
    public string PatientCode { get; set; }
}
