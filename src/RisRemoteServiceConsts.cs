/*
 * Holds the remote service name and the module name for the RIS module as constants.
 */
namespace Melteria.Ris;

public class RisRemoteServiceConsts
{
    public const string RemoteServiceName = "Ris";
    public const string ModuleName = "ris";
}
