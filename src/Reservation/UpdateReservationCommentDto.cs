/*
 * Carries a reservation's new comment text, which may be null.
 */
namespace Melteria.Ris.Reservation;

public class UpdateReservationCommentDto
{
    public string? Comment { get; set; }
}
