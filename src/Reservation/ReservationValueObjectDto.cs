/*
 * Immutable id-and-name pairs for reservation data, plus a variant that also carries a code.
 */
using System;

namespace Melteria.Ris.Reservation;

public record ReservationValueObjectDto(
    Guid Id,
    string Name
    );

/// <summary>
/// Derives from the base record, so it can be passed wherever a ReservationValueObjectDto is
/// expected.
/// </summary>
public record ReservationValueObjectWithCodeDto(
    Guid Id,
    string Name,
    string Code
    ) : ReservationValueObjectDto(Id, Name);
