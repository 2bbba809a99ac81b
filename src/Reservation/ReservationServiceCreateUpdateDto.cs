/*
 * Carries one service line of a reservation being created or updated, with room, provider,
 * coverage plan and service identifiers, display names, prices, refund terms and an optional
 * performing physician.
 */
namespace Melteria.Ris.Reservation;


/// <summary>
/// Quantity defaults to 1, ReferenceServicePrice to 0, and the notice, preparation and physician
/// fields to null, so callers may omit them.
/// </summary>
public record ReservationServiceCreateUpdateDto
    (
        Guid RoomId,
        string? RoomName,
        Guid ProviderId,
        string? ProviderName,
        Guid CoveragePlanId,
        string? CoveragePlanName,
        Guid CoveragePlanServiceId,
        Guid ServiceId,
        string? ServiceName,
        decimal InsurancePrice,
        decimal PatientPrice,
        decimal SalesTotal,
        bool RequiredPerformaingPhyscian,
        decimal TimeConsumed,
        bool Refundable,
        decimal RefundablePercentage,
        decimal? ReferenceServicePrice = 0,
        string? ProviderInactiveNotice = null,
        string? CoveragePlanSuspensionNotes = null,
        string? Preparation = null,
        int Quantity = 1,
        Guid? PerformingPhysicianId = null,
        string? PerformingPhysicianName = null
    );
