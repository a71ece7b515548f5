public interface IAppService
{
    AppInfo AppInfo { get; }
    void CloseApplication();
}
