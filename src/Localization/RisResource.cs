/*
 * Marker type that keys the Ris localization texts registered by RisDomainSharedModule.
 */
namespace Melteria.Ris.Localization;

public class RisResource
{
}
