/*
 * Contract with paired calls to hide and show the status bar.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface IStatusBarService
{
    void HideStatusBar();
    void ShowStatusBar();
}
