/*
 * Value records for a currency code and an amount in a currency, with EGP predefined.
 */
namespace Melteria.Ris.Money;

public sealed record Currency(string Code)
{
    public static readonly Currency Egp = new("EGP");
}

public sealed record Money(decimal Amount, Currency Currency);
