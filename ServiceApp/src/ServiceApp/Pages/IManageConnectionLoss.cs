namespace ServiceApp.Pages
{
    /// <summary>
    /// Marks a page that handles a lost connection itself; RootPage leaves it alone.
    /// </summary>
    public interface IManageConnectionLoss
    {
    }
}
