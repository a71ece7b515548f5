namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Image gallery of a product or entry; the app reads none of its fields.
    /// </summary>
    public class Gallery
    {
    }
}
