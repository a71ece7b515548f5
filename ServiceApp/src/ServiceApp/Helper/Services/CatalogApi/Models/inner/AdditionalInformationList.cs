namespace ServiceApp.Helper.Services.CatalogApi.Models.inner
{
    /// <summary>
    /// One additional-information entry; the app reads none of its fields.
    /// </summary>
    public class AdditionalInformationList
    {
    }
}
