namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// One accessories-overview entry; the app reads none of its fields.
    /// </summary>
    public class StoreElement
    {
    }
}
