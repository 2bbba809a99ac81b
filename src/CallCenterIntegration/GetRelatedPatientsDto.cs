/*
 * Request and row shapes for related-patient lookup: the request adds an optional phone filter to
 * ABP paging and sorting, and rows hold dates as strings.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.CallCenterIntegration;

public class GetRelatedPatientsDto : PagedAndSortedResultRequestDto
{
    public string? PhoneNumber { get; set; }
}

public class RelatedPatientIntegrationDto
{
    public Guid Id { get; set; }
    public string? Name { get; set; }
    public string? Gender { get; set; }
    public string? PatientCode { get; set; }
    public string? DateOfBirth { get; set; }
    public string? LatestVisitDate { get; set; }
}
