namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// One category of a product; the app reads none of its fields.
    /// </summary>
    public class Category
    {
    }
}
