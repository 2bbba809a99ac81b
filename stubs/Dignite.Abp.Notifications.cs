// Stand-in for the Dignite.Abp.Notifications.Shared package, which is not served here: the module
// and the notification definition types that the notification providers use. A context records
// the definitions that the providers add.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Dignite.Abp.Notifications;

public class DigniteAbpNotificationsSharedModule : AbpModule
{
}

public interface INotificationDefinitionProvider
{
    void Define(INotificationDefinitionContext context);
}

public interface INotificationDefinitionContext
{
    void Add(params NotificationDefinition[] definitions);
}

public class NotificationDefinitionContext : INotificationDefinitionContext
{
    public List<NotificationDefinition> Definitions { get; } = new();

    public void Add(params NotificationDefinition[] definitions)
    {
        Definitions.AddRange(definitions);
    }
}

public class NotificationDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public Dictionary<string, object?> Properties { get; } = new();

    public object? this[string key]
    {
        set => Properties[key] = value;
    }

    public NotificationDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }
}
