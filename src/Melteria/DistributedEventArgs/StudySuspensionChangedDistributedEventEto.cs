/*
 * Announces a change in a study's suspension over the distributed event bus; IsSuspended holds the
 * new state, and required DICOM study and patient IDs identify the study.
 */
using System;
using Melteria.Masterdata.Common;
using Volo.Abp.EventBus;

namespace Melteria.DistributedEventArgs;

[EventName("StudySuspensionChangedDistributedEventEto")]
public class StudySuspensionChangedDistributedEventEto : IBaseArgsEto, IEventWithTenantId, IEventWithCurrentUser
{
    public Guid? TenantId { get; set; }
    public CurrentUserEto? CurrentUser { get; set; }
    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public string? StudyUid { get; set; }
    public string? AccessionNumber { get; set; }
    public bool IsSuspended { get; set; }
}
