/*
 * Lists navigation kinds: push, push to root, or open an external browser.
 */
namespace ServiceApp.Model
{
    public enum NavigationTransition
    {
        Push,
        PushToRoot,
        OpenExternalBrowser
    }
}
