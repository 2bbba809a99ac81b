/*
 * Runs every registered notification definition provider into a fresh context and checks the
 * result against the constants of RisNotifications and InventoryNotifications. Each constant must
 * be defined exactly once, and no other name may appear. Every display name must have a text, and
 * every definition must declare properties drawn only from the placeholder constants. Three
 * definitions are then checked for one specific placeholder each.
 */
using Dignite.Abp.Notifications;
using Melteria.Ris.Notifications;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Reflection;

namespace Melteria.Ris.Tests;

public class NotificationTests : RisApplicationTestBase
{
    [Fact]
    public void Each_notification_type_is_defined_once_with_its_display_name_and_placeholders()
    {
        var context = new NotificationDefinitionContext();
        foreach (var provider in Application.ServiceProvider.GetServices<INotificationDefinitionProvider>())
        {
            provider.Define(context);
        }
        var localizerFactory = Application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        var types = ReflectionHelper.GetPublicConstantsRecursively(typeof(RisNotifications))
            .Concat(ReflectionHelper.GetPublicConstantsRecursively(typeof(InventoryNotifications)));
        // Comparing sorted sequences rather than sets makes both a duplicate and a missing
        // definition fail; two definitions of PaymentInfo, for example, give one element more than
        // the constants.
        Assert.Equal(types.Order(), context.Definitions.Select(definition => definition.Name).Order());

        // Keys are expected as "Placeholder:" plus a constant's value, so the Placeholder:Balance
        // checked below must come from a constant whose value is Balance.
        var placeholders = ReflectionHelper.GetPublicConstantsRecursively(typeof(RisNotificationProperties))
            .Concat(ReflectionHelper.GetPublicConstantsRecursively(typeof(InventoryNotificationProperties)))
            .Select(property => "Placeholder:" + property).ToList();
        Assert.All(context.Definitions, definition =>
        {
            Assert.False(definition.DisplayName.Localize(localizerFactory).ResourceNotFound, definition.DisplayName.Name);
            Assert.NotEmpty(definition.Properties);
            Assert.All(definition.Properties.Keys, key => Assert.Contains(key, placeholders));
        });

        NotificationDefinition Definition(string name) => context.Definitions.Single(definition => definition.Name == name);
        Assert.Contains("Placeholder:Balance", Definition(RisNotifications.PaymentInfo).Properties.Keys);
        Assert.Contains("Placeholder:Reason", Definition(RisNotifications.ApprovalRejected).Properties.Keys);
        Assert.Contains("Placeholder:Items", Definition(InventoryNotifications.LowStock).Properties.Keys);
    }
}
