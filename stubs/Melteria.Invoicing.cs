// Stand-in for the maker's Melteria.Invoicing application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace Melteria.Invoicing;

public class InvoicingApplicationContractsModule : AbpModule
{
}
