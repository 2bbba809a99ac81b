/*
 * Declares the reservation DTO, which has no members.
 */
namespace Melteria.Ris.Reservation;

public class ReservationDto
{
}
