/*
 * Paged visit-history request for one patient and the row it returns. PatientId is a non-nullable
 * Guid, so an unset value arrives as Guid.Empty; rows hold nullable order-service and reservation
 * ids.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.CallCenterIntegration;

public class VisitHistoryGetListDto : PagedAndSortedResultRequestDto
{
    public Guid PatientId { get; set; }
}

public class VisitHistoryIntegrationRowDto
{
    public Guid? OrderServiceId { get; set; }
    public Guid? ReservationId { get; set; }
    public DateTime ServiceDate { get; set; }
    public bool FullPaid { get; set; }
    public string? Type { get; set; }
    public string? ReferringOrProviderName { get; set; }
    public string? ServiceName { get; set; }
    public string? Status { get; set; }
    public string? BranchName { get; set; }
    public string? InsuranceCompanyName { get; set; }
}
