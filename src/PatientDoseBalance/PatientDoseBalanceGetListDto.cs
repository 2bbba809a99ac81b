/*
 * Request for a page of dose entries, with paging and sorting from the ABP base plus nullable
 * patient, order, year and date range values.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.PatientDoseBalance;

public class PatientDoseBalanceGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? PatientId { get; set; }
    public Guid? OrderId { get; set; }
    public int? Year { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
