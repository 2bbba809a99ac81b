/*
 * An order-level stock reversal event that carries only the tenant and order ids.
 */
using System;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Order.Etos;

[EventName("Melteria.Ris.OrderStockReversal")]
public class OrderStockReversalEto
{
    public Guid? TenantId { get; set; }
    public Guid OrderId { get; set; }
}
