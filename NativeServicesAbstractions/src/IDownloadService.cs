/*
 * Contract for starting a DownloadTask and for aborting all downloads at once.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface IDownloadService
{
    void StartDownload(DownloadTask dt);
    void AbortAllDownloads();
}
