namespace Melteria.Ris.Notifications;

/// <summary>
/// Notification type keys for the inventory alert feature.
/// </summary>
public static class InventoryNotifications
{
    /// <summary>
    /// Type keys are stored and matched as strings, so changing a value orphans notifications
    /// already sent.
    /// </summary>
    public const string LowStock = "Inventory.Alert.LowStock";
    public const string LotExpiring = "Inventory.Alert.LotExpiring";
}
