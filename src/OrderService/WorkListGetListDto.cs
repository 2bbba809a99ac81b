/*
 * Filter criteria for querying the worklist; paging and sorting come from the ABP
 * PagedAndSortedResultRequestDto base class.
 */
using System;
using System.Collections.Generic;
using Melteria.Ris.Enums;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.OrderService;

public class WorkListGetListDto : PagedAndSortedResultRequestDto
{
    public Guid? PatientId { get; set; }
    /// <summary>
    /// Init-only list of patient ids, settable only during construction or deserialization.
    /// </summary>
    public List<Guid>? MobileNumberPatientIds { get; init; }
    public Guid? RoomId { get; set; }
    public Guid? BranchId { get; set; }
    public Guid? ModalityId { get; set; }
    public string? OrderCode { get; set; }
    public string? PatientCode { get; set; }
    public string? PatientName { get; set; }
    /// <summary>
    /// The date bounds arrive as strings, so any parsing or format check happens in the code that
    /// consumes them.
    /// </summary>
    public string? ServiceDateFrom { get; set; }
    public string? ServiceDateTo { get; set; }

    public WorkListItemStatusEnum? Status { get; set; }
    public Guid? ServiceId { get; set; }
    public Guid? ProviderId { get; set; }
    public Guid? CoveragePlanId { get; set; }

    public StudyStatus? StudyStatus { get; set; }
}
