namespace Melteria.Ris.OrderService;

public sealed class AssignPerformingPhysicianDto
{
    public Guid OrderServiceId { get; set; }

    public Guid PerformingPhysicianId { get; set; }

    public string PerformingPhysicianName { get; set; }

    /// <summary>
    /// When true, allows overriding a provider schedule block for this service.
    /// Set to true only after the user has confirmed the override on the client.
    /// </summary>
    public bool ConfirmScheduleOverride { get; set; } = false;
}
