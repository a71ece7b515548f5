namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Apps of a product; the app reads none of its fields.
    /// </summary>
    public class Apps
    {
    }
}
