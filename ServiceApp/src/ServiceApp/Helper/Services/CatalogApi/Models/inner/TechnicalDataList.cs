namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Technical data of a product; the app reads none of its fields.
    /// </summary>
    public class TechnicalDataList
    {
    }
}
