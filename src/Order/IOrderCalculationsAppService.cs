using FluentResults;
using Melteria.Ris.Args.Order;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;

namespace Melteria.Ris.Order;

/// <summary>
/// Calculation operations for OrderLineItem and Order transactional data.
/// These methods operate on raw data via Ris Args, not DTOs.
/// </summary>
public interface IOrderCalculationsAppService : IApplicationService, ITransientDependency
{
    /// <summary>
    /// Works on Args types, not DTOs, so it can be called in-process as a transient dependency.
    /// </summary>
    Task<LineItemCalculationResult> CalculateLineItem(LineItemCalculationRequest request);
    /// <summary>
    /// The tuple price depends on both service and coverage plan; IsFree lets callers tell a free
    /// item from a zero price.
    /// </summary>
    Task<Result<(decimal Amount,decimal Quantity,decimal TaxPercentage,bool IsFree)>> GetServicePrice(
        Guid serviceId
        ,Guid coveragePlanId);
    /// <summary>
    /// IsPercentageDiscount decides whether extraDiscount is read as a percent or as an amount.
    /// </summary>
    Task<OrderCalculationResult> CalculateOrder(
        LineItemCalculationRequest[] services,
        decimal extraDiscount,
        bool IsPercentageDiscount);
}
