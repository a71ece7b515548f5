namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Article list of a product; the app reads none of its fields.
    /// </summary>
    public class Articles
    {
    }
}
