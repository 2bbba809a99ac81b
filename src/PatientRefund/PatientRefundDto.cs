/*
 * Immutable record carrying an account's id, code, Arabic and English names, and balance.
 */
using System;

namespace Melteria.Ris.PatientRefund
{
    public sealed record PatientRefundDto(
        Guid AccountId,
        string Code,
        string ArabicName,
        string EnglishName,
        decimal Balance
        );
}
