namespace ServiceApp.Pages
{
    /// <summary>
    /// Marks a page on which RootPage neither reconnects to the last device nor shows the connect
    /// progress.
    /// </summary>
    public interface IDontReconnect
    {
    }
}
