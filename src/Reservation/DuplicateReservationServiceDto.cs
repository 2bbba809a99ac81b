/*
 * Immutable record of an existing reservation's service, date, branch and room; its code may be
 * null.
 */
using System;

namespace Melteria.Ris.Reservation;

public sealed record DuplicateReservationServiceDto(
    Guid ReservationId,
    string? ReservationCode,
    DateTime ReservationDate,
    string ServiceName,
    string BranchName,
    string RoomName
);
