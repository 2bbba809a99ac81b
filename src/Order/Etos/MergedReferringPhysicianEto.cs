/*
 * A serializable, tenant-aware event for a referring-physician merge, carrying one activated id,
 * the deactivated ids and the physician name.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Order.Etos;

[Serializable]
[EventName("MergedReferringPhysicianEto")]
public class MergedReferringPhysicianEto : IBaseArgsEto, IEventWithTenantId
{
    public Guid? TenantId { get; set; }
    public Guid ActivatedId { get; set; }
    public List<Guid> DeActivatedIds { get; set; }
    public string PhysicianName { get; set; }
}
