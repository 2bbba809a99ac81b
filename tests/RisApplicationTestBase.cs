using Volo.Abp;

namespace Melteria.Ris.Tests;

/// <summary>
/// Starts the ABP application with RisApplicationContractsModule for each test, as the example's
/// host does.
/// </summary>
public abstract class RisApplicationTestBase : IAsyncLifetime
{
    protected IAbpApplicationWithInternalServiceProvider Application { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        Application = await AbpApplicationFactory.CreateAsync<RisApplicationContractsModule>();
        await Application.InitializeAsync();
    }

    public async Task DisposeAsync()
    {
        await Application.ShutdownAsync();
        Application.Dispose();
    }
}
