/*
 * An event that carries an order id and a service id under the bus name set by EventName.
 */
using System;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Order.Etos;

[EventName("ClaimOrderServiceCanceledEto")]
public class ClaimOrderServiceCanceledEto
{
    public Guid OrderId { get; set; }
    public Guid ServiceId { get; set; }
}
