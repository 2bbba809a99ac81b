// Stand-in for the maker's Melteria.NameTranslator application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace Melteria.NameTranslator;

public class NameTranslatorApplicationContractsModule : AbpModule
{
}
