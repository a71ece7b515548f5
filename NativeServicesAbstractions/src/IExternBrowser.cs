/*
 * Contract with one method that takes a link URL to load.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface IExternBrowser
{
    void LoadLink(string linkUrl);
}
