/*
 * Registers two inventory alert notifications, low stock and lot expiring, with the notification
 * system. Define builds both definitions with localized display names and gives each the same
 * three placeholders through AddAlertPlaceholders. It then adds both to the context together, and
 * ITransientDependency lets ABP's conventions register the provider.
 */
using Dignite.Abp.Notifications;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Melteria.Ris.Localization;

namespace Melteria.Ris.Notifications;

public class InventoryNotificationDefinitionProvider : INotificationDefinitionProvider, ITransientDependency
{
    public void Define(INotificationDefinitionContext context)
    {
        var lowStock = new NotificationDefinition(InventoryNotifications.LowStock, displayName: L("Notification:LowStock"));
        AddAlertPlaceholders(lowStock);
        var lotExpiring = new NotificationDefinition(InventoryNotifications.LotExpiring, displayName: L("Notification:LotExpiring"));
        AddAlertPlaceholders(lotExpiring);

        context.Add(lowStock, lotExpiring);
    }

    /// <summary>
    /// Shared by both alerts, so a placeholder added here appears on each of them.
    /// </summary>
    private static void AddAlertPlaceholders(NotificationDefinition definition)
    {
        definition["Placeholder:BranchName"] = "Branch name";
        definition["Placeholder:ItemCount"] = "Number of affected items";
        definition["Placeholder:Items"] = "Affected items, one per line";
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<RisResource>(name);
    }
}
