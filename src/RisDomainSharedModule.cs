/*
 * A module that adds its own assembly's embedded files to the virtual file system. It registers
 * RisResource with en as its default culture and json texts under /Localization/Ris. It depends on
 * the localization module, so that module is configured before this one.
 */
using Melteria.Ris.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Melteria.Ris;

[DependsOn(typeof(AbpLocalizationModule))]
public class RisDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<RisDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<RisResource>("en")
                .AddVirtualJson("/Localization/Ris");
        });
    }
}
