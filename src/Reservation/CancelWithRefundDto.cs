/*
 * Input for cancelling a reservation with a refund: a required reason, an amount and a payment
 * method.
 */
using Melteria.Ris.Enums;
using Melteria.Ris.Shared;

namespace Melteria.Ris.Reservation;

public class CancelWithRefundDto
{
    public required CancellationReasonDto CancellationReason { get; set; }
    public decimal RefundAmount { get; set; }
    /// <summary>
    /// Cash unless the caller sets it.
    /// </summary>
    public PaymentMethodEnum RefundPaymentMethod { get; set; } = PaymentMethodEnum.Cash;
}
