// Stand-in for the Volo.Abp.EventBus.Abstractions package, which is not served here: the attribute
// that names an event type on the bus.
namespace Volo.Abp.EventBus;

[AttributeUsage(AttributeTargets.Class)]
public class EventNameAttribute : Attribute
{
    public string Name { get; }

    public EventNameAttribute(string name)
    {
        Name = name;
    }
}
