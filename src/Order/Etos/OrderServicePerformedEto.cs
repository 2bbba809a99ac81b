/*
 * An event for a performed order service, carrying tenant, order-service, order, service and
 * branch ids under a namespaced event name.
 */
using System;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Order.Etos;

[EventName("Melteria.Ris.OrderServicePerformed")]
public class OrderServicePerformedEto
{
    public Guid? TenantId { get; set; }
    public Guid OrderServiceId { get; set; }
    public Guid OrderId { get; set; }
    public Guid ServiceId { get; set; }
    public Guid BranchId { get; set; }
}
