// Stand-in for the Volo.Abp.MultiTenancy.Abstractions package, which is not served here: the side
// that the Ris permissions are defined for.
namespace Volo.Abp.MultiTenancy;

public enum MultiTenancySides
{
    Both
}
