/*
 * Contract to open a rating view for a given app id.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface IRateAppService
{
    void OpenRateAppView(string appId);
}
