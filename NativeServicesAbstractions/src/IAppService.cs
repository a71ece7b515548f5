/*
 * Contract that exposes the app version info and a call to close the app.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface IAppService
{
    AppInfo AppInfo { get; }
    void CloseApplication();
}
