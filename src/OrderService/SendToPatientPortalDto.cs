/*
 * Names a study by accession number and study UID and links it to one order service.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Melteria.Ris.OrderService;

public sealed record SendToPatientPortalDto
(
    string AccessionNumber,
    string StudyUid,
    Guid OrderServiceId
);
