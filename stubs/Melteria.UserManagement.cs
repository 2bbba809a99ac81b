// Stand-in for the maker's Melteria.UserManagement application contracts module, which is not
// served here: the module and the patient weight input that IPatientDoseBalanceAppService takes.
using Volo.Abp.Modularity;

namespace Melteria.UserManagement
{
    public class UserManagementApplicationContractsModule : AbpModule
    {
    }
}

namespace Melteria.UserManagement.Patient
{
    public class UpdatePatientWeightDto
    {
    }
}
