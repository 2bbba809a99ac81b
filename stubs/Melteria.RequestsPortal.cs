// Stand-in for the maker's Melteria.RequestsPortal application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace Melteria.RequestsPortal;

public class RequestsPortalApplicationContractsModule : AbpModule
{
}
