namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// Application purposes (and characteristics) of a product; the app reads none of its fields.
    /// </summary>
    public class ApplicationPurposes
    {
    }
}
