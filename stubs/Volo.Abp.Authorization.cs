// Stand-in for the Volo.Abp.Authorization package, which is not served here: the module and the
// permission definition types in the form that RisPermissionDefinitionProvider calls them.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionGroupDefinition
    {
        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide, bool isEnabled)
        {
            return new PermissionDefinition();
        }
    }

    public class PermissionDefinition
    {
        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide, bool isEnabled)
        {
            return new PermissionDefinition();
        }
    }
}
