/*
 * Immutable records that list an order's transactions and insurance: a header with code and date,
 * the transaction entries, an insurance total and per-service coverage-plan amounts.
 */
namespace Melteria.Ris.Order;

public sealed record OrderTransactionHistoryListDto(
    Guid OrderId,
    string OrderCode,
    DateTime OrderDate,
    OrderTransactionHistoryDto[] Transactions,
    decimal InsuranceTotalAmount,
    OrderInsuranceDetailDto[] InsuranceDetails);

public sealed record OrderInsuranceDetailDto(
    Guid ServiceId,
    string ServiceName,
    string CoveragePlanName,
    decimal InsuranceAmount);
