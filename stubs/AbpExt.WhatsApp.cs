// Stand-in for the maker's AbpExt.WhatsApp application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace AbpExt.WhatsApp;

public class WhatsAppApplicationContractsModule : AbpModule
{
}
