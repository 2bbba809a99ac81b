// The host's part: starts an ABP application with RisApplicationContractsModule and the modules it
// depends on, prints what its definition providers define, then shuts it down.
using Melteria.Ris;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Dignite.Abp.Notifications;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

// CreateAsync loads RisApplicationContractsModule and every module reachable through its DependsOn
// attributes. The using declaration disposes the application when the program ends, after the
// shutdown at the bottom.
using var application = await AbpApplicationFactory.CreateAsync<RisApplicationContractsModule>();
await application.InitializeAsync();
Console.WriteLine($"RisApplicationContractsModule started with {application.Modules.Count} modules.");

var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

// The context stays empty until Define is called on each registered provider, in the order
// GetServices returns them; it belongs to this program alone.
var permissions = new PermissionDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
{
    provider.Define(permissions);
}

// Prints a permission, then recurses into its children with two more spaces, so a top-level
// permission at two spaces has its children at four and their children at six.
void PrintPermission(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(localizerFactory)}");
    foreach (var child in permission.Children)
    {
        PrintPermission(child, indent + "  ");
    }
}

foreach (var group in permissions.Groups)
{
    Console.WriteLine($"Permission group {group.Name}: {group.DisplayName.Localize(localizerFactory)}");
    foreach (var permission in group.Permissions)
    {
        PrintPermission(permission, "  ");
    }
}

var notifications = new NotificationDefinitionContext();
foreach (var provider in application.ServiceProvider.GetServices<INotificationDefinitionProvider>())
{
    provider.Define(notifications);
}

foreach (var notification in notifications.Definitions)
{
    Console.WriteLine($"Notification {notification.Name}: {notification.DisplayName.Localize(localizerFactory)}");
    // Only the property keys are printed, comma-separated; a definition with no properties prints
    // a blank indented line.
    Console.WriteLine($"  {string.Join(", ", notification.Properties.Keys)}");
}

await application.ShutdownAsync();
