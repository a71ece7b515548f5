namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Scope of delivery of a product; the app reads none of its fields.
    /// </summary>
    public class ScopeOfDelivery
    {
    }
}
