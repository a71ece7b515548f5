/*
 * Holds the application version string, fixed at construction through a private setter.
 */
namespace NativeServicesAbstractions.NativeServices;

public class AppInfo
{
    public string Version { get; private set; }

    public AppInfo(string version)
    {
        Version = version;
    }
}
