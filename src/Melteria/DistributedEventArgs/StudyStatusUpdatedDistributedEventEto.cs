/*
 * Announces a study's new status over the distributed event bus, with tenant, acting user and
 * DICOM identifiers like the other study events, plus an optional report file path.
 */
using System;
using Melteria.Masterdata.Common;
using Melteria.Ris.Enums;
using Volo.Abp.EventBus;

namespace Melteria.DistributedEventArgs;

[EventName("StudyStatusUpdatedDistributedEventEto")]
public class StudyStatusUpdatedDistributedEventEto : IBaseArgsEto, IEventWithTenantId, IEventWithCurrentUser
{
    public Guid? TenantId { get; set; }
    public CurrentUserEto? CurrentUser { get; set; }
    public required string DicomStudyId { get; set; }
    public required string DicomPatientId { get; set; }
    public string? StudyUid { get; set; }
    public string? AccessionNumber { get; set; }
    public StudyStatus StudyStatus { get; set; }
    public string? ReportFilePath { get; set; }
}
