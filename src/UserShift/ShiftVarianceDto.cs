/*
 * Read-only row of a cashier's shift amounts, with the counted and variance amounts nullable.
 */
using System;

namespace Melteria.Ris.UserShift;

public sealed record ShiftVarianceDto(Guid Id, Guid UserId, string CashierName, DateTime? EndDate, decimal SystemAmount, decimal? CountedAmount, decimal? VarianceAmount);
