/*
 * Immutable cancellation reason made of a reason ID, its text and a free comment.
 */
using System;

namespace Melteria.Ris.Shared;

public record CancellationReasonDto(Guid ReasonId,string ReasonText,string Comment);
