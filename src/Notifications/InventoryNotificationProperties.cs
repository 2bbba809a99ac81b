namespace Melteria.Ris.Notifications;

/// <summary>
/// Property-name constants for the inventory alert notifications.
/// </summary>
public static class InventoryNotificationProperties
{
    /// <summary>
    /// Same string as RisNotificationProperties.BranchName; renaming one does not rename the other.
    /// </summary>
    public const string BranchName = "BranchName";

    public const string ItemCount = "ItemCount";

    /// <summary>
    /// Item-name list for the <c>"{Items}"</c> placeholder.
    /// </summary>
    public const string Items = "Items";
}
