// Stand-in for the Volo.Abp.Authorization package, which is not served here: the module and the
// permission definition types in the form that RisPermissionDefinitionProvider calls them. A
// context records the groups, their permissions and the children of each.
using Volo.Abp.DependencyInjection;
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
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = new();

        /// <summary>
        /// Here a repeated group name adds a second group, whereas ABP's context throws for a group
        /// name it already holds.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        /// <summary>
        /// This stub requires every argument, whereas ABP's AddPermission defaults the side to Both
        /// and isEnabled to true.
        /// </summary>
        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide, bool isEnabled)
        {
            var permission = new PermissionDefinition(name, displayName, multiTenancySide, isEnabled);
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public MultiTenancySides MultiTenancySide { get; }

        public bool IsEnabled { get; }

        public List<PermissionDefinition> Children { get; } = new();

        public PermissionDefinition(string name, LocalizableString displayName, MultiTenancySides multiTenancySide, bool isEnabled)
        {
            Name = name;
            DisplayName = displayName;
            MultiTenancySide = multiTenancySide;
            IsEnabled = isEnabled;
        }

        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide, bool isEnabled)
        {
            var child = new PermissionDefinition(name, displayName, multiTenancySide, isEnabled);
            Children.Add(child);
            return child;
        }
    }
}
