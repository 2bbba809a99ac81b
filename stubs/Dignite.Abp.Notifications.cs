// Stand-in for the Dignite.Abp.Notifications.Shared package, which is not served here: the module
// and the notification definition types that the notification providers use.
using Volo.Abp.Modularity;

namespace Dignite.Abp.Notifications;

public class DigniteAbpNotificationsSharedModule : AbpModule
{
}

public interface INotificationDefinitionProvider
{
}

public class NotificationDefinition
{
    public Dictionary<string, object?> Properties { get; } = new();

    public object? this[string key]
    {
        get => Properties.GetValueOrDefault(key);
        set => Properties[key] = value;
    }
}
