public interface IRateAppService
{
    void OpenRateAppView(string appId);
}
