using System.Reflection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Melteria.Ris.Tests;

public class ModuleTests
{
    [Fact]
    public async Task Module_starts_with_every_module_it_depends_on()
    {
        using var application = await AbpApplicationFactory.CreateAsync<RisApplicationContractsModule>();
        await application.InitializeAsync();

        var started = application.Modules.Select(module => module.Type).ToList();
        var dependencies = typeof(RisApplicationContractsModule).GetCustomAttributes<DependsOnAttribute>()
            .SelectMany(attribute => attribute.DependedTypes).ToList();
        Assert.Contains(typeof(RisDomainSharedModule), dependencies);
        Assert.All(dependencies, dependency => Assert.Contains(dependency, started));

        await application.ShutdownAsync();
    }
}
