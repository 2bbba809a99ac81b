/*
 * An event identifying one order service, with its order and tenant, for a stock reversal.
 */
using System;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Order.Etos;

[EventName("Melteria.Ris.OrderServiceStockReversal")]
public class OrderServiceStockReversalEto
{
    public Guid? TenantId { get; set; }
    public Guid OrderServiceId { get; set; }
    public Guid OrderId { get; set; }
}
