/*
 * Flat, immutable row describing one reservation for export, with related entities given as
 * display strings rather than ids.
 */
using System;

namespace Melteria.Ris.Reservation;

/// <summary>
/// Positional record, so equality compares all fifteen values, including the three separate price
/// figures.
/// </summary>
public record ReservationExportDto(
    DateTime ReservationDate,
    string Code,
    string PatientCode,
    string PatientName,
    string Branch,
    string Room,
    string Status,
    string Provider,
    string CoveragePlan,
    string ServiceName,
    decimal InsurancePrice,
    decimal PatientPrice,
    decimal TotalPrice,
    string CancellationReason,
    string CancellationComment
    );
