using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Order;

public interface IOrderRefundAppService : IApplicationService
{
    /// <summary>
    /// Returns plain values and throws on failure, unlike the ResultDto services.
    /// </summary>
    Task<decimal> GetRefundableAmountAsync(Guid orderId);
    
    /// <summary>
    /// Processes a refund for an order.
    /// </summary>
    Task RefundAsync(RefundOrderRequest request);
}
