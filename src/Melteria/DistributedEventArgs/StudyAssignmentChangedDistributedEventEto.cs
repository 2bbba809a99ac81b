/*
 * Carries a study's assignment change over the distributed event bus, identifying the study by
 * required DICOM study and patient IDs plus optional UID and accession number.
 */
using System;
using Melteria.Masterdata.Common;
using Volo.Abp.EventBus;

namespace Melteria.DistributedEventArgs;

/// <summary>
/// The ABP bus routes this event by the EventName string rather than the class name, so changing
/// the string affects every subscriber.
/// </summary>
[EventName("StudyAssignmentChangedDistributedEventEto")]
public class StudyAssignmentChangedDistributedEventEto : IBaseArgsEto, IEventWithTenantId, IEventWithCurrentUser
{
    public Guid? TenantId { get; set; }
    public CurrentUserEto? CurrentUser { get; set; }
    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public string? StudyUid { get; set; }
    public string? AccessionNumber { get; set; }

    public bool IsAssigned {get; set;}
    public Guid? FirstAssignedUserId { get; set; } 
    public Guid? SecondAssignedUserId { get; set; }
    public Guid? ThirdAssignedUserId { get; set; }
}
