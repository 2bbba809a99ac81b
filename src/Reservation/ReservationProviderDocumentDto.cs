/*
 * Immutable record pairing one coverage plan with one document, its text, description and whether
 * it is required.
 */
using System;

namespace Melteria.Ris.Reservation;

public sealed record ReservationProviderDocumentDto(
    Guid CoveragePlanId,
    string CoveragePlanName,
    string Text,
    string Description,
    Guid DocumentId,
    bool Required
    );
