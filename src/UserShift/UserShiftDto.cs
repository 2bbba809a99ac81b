/*
 * Immutable summary of a shift holding its dates, status and system amount; the end date and the
 * counted and variance amounts are nullable.
 */
using System;
using Melteria.Ris.Enums;
using Melteria.Ris.Settings;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.UserShift;

public sealed record UserShiftDto(Guid Id, DateTime StartDate, DateTime? EndDate, ShiftStatusEnum Status, decimal SystemAmount, decimal? CountedAmount, decimal? VarianceAmount);
