// Stand-in for the maker's Melteria.Inventory application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace Melteria.Inventory;

public class InventoryApplicationContractsModule : AbpModule
{
}
