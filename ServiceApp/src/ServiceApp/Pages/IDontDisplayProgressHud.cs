namespace ServiceApp.Pages
{
    /// <summary>
    /// Marks a page over which RootPage shows no connect progress HUD.
    /// </summary>
    public interface IDontDisplayProgressHud
    {
    }
}
