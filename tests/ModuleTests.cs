/*
 * Checks, on the application started by the test base, that RisApplicationContractsModule's
 * DependsOn attributes name RisDomainSharedModule and that each depended-on type is among the
 * started modules.
 */
using System.Reflection;
using Volo.Abp.Modularity;

namespace Melteria.Ris.Tests;

public class ModuleTests : RisApplicationTestBase
{
    [Fact]
    public void Module_starts_with_every_module_it_depends_on()
    {
        var started = Application.Modules.Select(module => module.Type).ToList();
        var dependencies = typeof(RisApplicationContractsModule).GetCustomAttributes<DependsOnAttribute>()
            .SelectMany(attribute => attribute.DependedTypes).ToList();

        Assert.Contains(typeof(RisDomainSharedModule), dependencies);
        Assert.All(dependencies, dependency => Assert.Contains(dependency, started));
    }
}
