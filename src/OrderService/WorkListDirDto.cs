/*
 * Holds one work-list entry for an ordered service as an immutable positional record, bundling
 * identifiers, location, patient, status and delivery flags, study times and up to three assigned
 * user ids.
 */
using Melteria.Ris.Enums;
using System;

namespace Melteria.Ris.OrderService;

/// <summary>
/// As a record, two instances are equal only when every one of these members matches.
/// </summary>
public sealed record WorkListDirDto(
    Guid OrderServiceId,
    string? StudyUid,
    string? AccessionNumber,
    string OrderCode,
    string? BranchName,
    string? RoomName,
    string? ModalityName,
    string ServiceName,
    string? ProviderName,
    string? CoveragePlanName,
    string PatientName,
    string? PatientCode,
    string? ReferringPhysicianName,
    WorkListItemStatusEnum Status,
    LateralityEnum Laterality,
    bool FullPaid,
    bool DeliveredPrintedFilms,
    bool DeliveredReport,
    bool DeliveredCD,
    StudyStatus StudyStatus,
    DateTime? StartDateTime,
    DateTime? EndDateTime,
    DeliveredToEnum? DeliveredTo,
    string? Comment,
    string? reportFilePath,
    bool? IsAssigned,
    Guid? AssignedUserId,
    Guid? SecondAssignedUserId,
    Guid? ThirdAssignedUserId,
    bool? IsSuspended,
    string? PerformingPhysicianName);
