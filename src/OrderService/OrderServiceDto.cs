/*
 * Carries one ordered service as a flat, immutable record, pairing most referenced ids with a
 * display name alongside its status, flags, quantity, time and refund values.
 */
using Melteria.Ris.Enums;
using Melteria.Ris.Shared;
using System;

namespace Melteria.Ris.OrderService;

/// <summary>
/// Positional record: members are init-only and equality compares every value; ReservationId,
/// ParentServiceId and PerformingPhysicianId are the only optional ids.
/// </summary>
public sealed record OrderServiceDto(
    Guid Id,
    Guid OrderId,
    string OrderCode,
    Guid? ReservationId,
    Guid BranchId,
    string BranchName,
    Guid RoomId,
    string RoomName,
    Guid ModalityId,
    string ModalityName,
    Guid ProviderId,
    string ProviderName,
    Guid CoveragePlanId,
    string CoveragePlanName,
    Guid CoveragePlanServiceId,
    Guid ServiceId,
    string ServiceName,
    Guid? ParentServiceId,
    string ServiceComment,
    bool PreAuthorization,
    bool Stat,
    bool IsAuthorized,
    int Quantity,
    bool RequiredPerformingPhysician,
    OrderServiceStatusEnum OrderServiceStatus,
    Guid? PerformingPhysicianId,
    string PerformingPhysicianName,
    CancellationReasonDto CancellationReason,
    decimal TimeConsumed,
    bool Refundable,
    decimal RefundablePercentage
    );
