namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Videos of a product; the app reads none of its fields.
    /// </summary>
    public class Videos
    {
    }
}
