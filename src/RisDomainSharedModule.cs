using Volo.Abp.Modularity;

namespace Melteria.Ris;

public class RisDomainSharedModule : AbpModule
{
}
