using Melteria.Ris.Enums;

namespace Melteria.Ris.Reservation;

/// <summary>
/// Snapshot DTO returned after a downpayment is successfully recorded.
/// </summary>
public record ReservationDownpaymentResultDto
(
    Guid PaymentId,
    Guid ReservationId,
    decimal Amount,
    string CurrencyCode,
    PaymentMethodEnum PaymentMethod,
    DateTime CreatedAt
);
