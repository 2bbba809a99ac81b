/*
 * Fills a fresh permission context from every registered provider, takes the single group named
 * RisPermissions.GroupName, and checks it three ways. First, three permissions sit under their
 * expected parents, and every permission in the tree is for both sides, enabled and uniquely
 * named. Second, every display name, the group's included, has a text. Third,
 * RisPermissions.GetAll and the tree agree on every name that starts with "Ris.".
 */
using Melteria.Ris.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.Tests;

public class PermissionTests : RisApplicationTestBase
{
    private PermissionGroupDefinition DefineRisGroup()
    {
        var context = new PermissionDefinitionContext();
        foreach (var provider in Application.ServiceProvider.GetServices<IPermissionDefinitionProvider>())
        {
            provider.Define(context);
        }

        // Assert.Single fails when the providers add no such group or more than one, so a group
        // defined twice is caught here.
        return Assert.Single(context.Groups, group => group.Name == RisPermissions.GroupName);
    }

    private static IEnumerable<PermissionDefinition> Flatten(IEnumerable<PermissionDefinition> permissions)
    {
        // Depth-first, each parent before its children: A with children B and C, where B has child
        // D, gives A, B, D, C.
        return permissions.SelectMany(permission => Flatten(permission.Children).Prepend(permission));
    }

    [Fact]
    public void Ris_tree_holds_each_permission_once_under_its_parent_for_both_sides()
    {
        var group = DefineRisGroup();
        void AssertChild(string parent, string child) =>
            Assert.Contains(group.Permissions.Single(permission => permission.Name == parent).Children, permission => permission.Name == child);

        AssertChild(RisPermissions.Order, "Ris.Reservation.ShowEmergencyButton");
        AssertChild(RisPermissions.WorkList, RisPermissions.AllowOpenNonPaidWorklist);
        AssertChild(RisPermissions.Reservation, RisPermissions.RecordDownpayment);

        var permissions = Flatten(group.Permissions).ToList();
        Assert.All(permissions, permission =>
        {
            Assert.Equal(MultiTenancySides.Both, permission.MultiTenancySide);
            Assert.True(permission.IsEnabled);
        });
        // An equal distinct count means no name repeats anywhere in the tree, across levels as
        // well as within one.
        Assert.Equal(permissions.Count, permissions.Select(permission => permission.Name).Distinct().Count());
    }

    [Fact]
    public void Every_display_name_localizes_to_a_text_of_RisResource()
    {
        var group = DefineRisGroup();
        var localizerFactory = Application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        var displayNames = Flatten(group.Permissions).Select(permission => permission.DisplayName).Prepend(group.DisplayName);
        Assert.All(displayNames, displayName =>
            Assert.False(displayName.Localize(localizerFactory).ResourceNotFound, displayName.Name));
    }

    [Fact]
    public void GetAll_lists_every_defined_permission_and_defines_every_full_name()
    {
        var defined = Flatten(DefineRisGroup().Permissions).Select(permission => permission.Name).ToList();
        var all = RisPermissions.GetAll();

        Assert.All(defined, name => Assert.Contains(name, all));
        // Names in GetAll without the "Ris." prefix need not be in the tree, but every "Ris." name
        // must be.
        Assert.All(all.Where(name => name.StartsWith("Ris.")), name => Assert.Contains(name, defined));
    }
}
