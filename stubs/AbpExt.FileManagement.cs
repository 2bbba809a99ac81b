// Stand-in for the maker's AbpExt.FileManagement application contracts module, which is not served here: the module
// that RisApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace AbpExt.FileManagement;

public class FileManagementApplicationContractsModule : AbpModule
{
}
