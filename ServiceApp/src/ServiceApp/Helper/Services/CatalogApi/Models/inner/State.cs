namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Catalog state of a product or entry; the app reads none of its fields.
    /// </summary>
    public class State
    {
    }
}
