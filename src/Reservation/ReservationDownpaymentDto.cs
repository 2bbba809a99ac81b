using System.ComponentModel.DataAnnotations;
using Melteria.Ris.Enums;

namespace Melteria.Ris.Reservation;

/// <summary>
/// Input DTO for recording a downpayment on a reservation.
/// </summary>
public class ReservationDownpaymentDto
{
    /// <summary>
    /// Required never fails on a non-nullable decimal; Range is what rejects zero and negative
    /// amounts.
    /// </summary>
    [Required]
    [Range(0.01, double.MaxValue, ErrorMessage = "Amount must be greater than 0")]
    public decimal Amount { get; set; }

    [Required]
    public string CurrencyCode { get; set; } = "EGP";

    public PaymentMethodEnum PaymentMethod { get; set; } = default;

    public string? Comment { get; set; }
}
