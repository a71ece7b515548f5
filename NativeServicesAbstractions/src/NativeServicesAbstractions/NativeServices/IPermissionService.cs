using NativeServicesAbstractions.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NativeServicesAbstractions.NativeServices
{
    public interface IPermissionService
    {
        /// Async equivalent of Android's ActivityCompat#shouldShowRequestPermissionRationale
        /// The result gives you info which can you use for showing in advance the reasoning 
        ///     behind your request and ask after the user to allow you
        Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission);

        /// Async equivalent for checking already allowed permissions in the OS
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);

        /// Async equivalent for asking permissions from the user
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);

        /// Useful for special access permissions, because explicit flow for those permissions 
        ///     will redirect you to a special system screen (similar to the app settings), 
        ///     and you can tell the right order and do the job inside this custom object
        ///     which will involve the proper service for the job (file permission for example) 
        /// <return> true if the settings app has been opened that is what you expect 
        ///             but not guaranteed for result which permission is granted or not </return> 
        bool OpenAppSettings();
    }

    /// <summary>
    /// Unknown is last here, unlike in Permission, so the default value of this enum is Denied
    /// rather than Unknown.
    /// </summary>
    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Restricted,
        Unknown
    }
}
