/*
 * Immutable positional record stating what was delivered for one study, and to whom.
 */
using System;
using Melteria.Ris.Enums;

namespace Melteria.Ris.OrderService;

public sealed record DliverWorkListDirDto(Guid OrderServiceId, string StudyUid, string AccessionNumber, bool DeliveredPrintedFilms, bool DeliveredReport, bool DeliveredCD, DeliveredToEnum DeliveredTo, string Comment);
