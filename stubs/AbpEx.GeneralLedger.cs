// Stand-in for the maker's AbpEx.GeneralLedger application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace AbpEx.GeneralLedger;

public class GeneralLedgerApplicationContractsModule : AbpModule
{
}
