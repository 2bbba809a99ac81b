// The host's part: starts an ABP application with RisApplicationContractsModule and the modules it
// depends on, then shuts it down.
using Melteria.Ris;
using Volo.Abp;

using var application = await AbpApplicationFactory.CreateAsync<RisApplicationContractsModule>();
await application.InitializeAsync();
Console.WriteLine($"RisApplicationContractsModule started with {application.Modules.Count} modules.");

await application.ShutdownAsync();
