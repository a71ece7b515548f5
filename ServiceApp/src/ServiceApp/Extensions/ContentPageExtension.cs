/*
 * Extension methods on a Page that ask the user for one platform permission and report whether it
 * ended up granted. Every public method passes its own rationale and denied dialogs to
 * RequestPermissionsAndContinue. That method checks the current status through
 * CommonHelper.ServiceProvider.PermissionService, shows the rationale when the service asks for
 * it, requests the permission, and on a definite denial either retries or shows the denied dialog.
 * The static permissionRetryCounter is shared by all calls and decides between those two.
 * configureNoRetry sets it so that the first denial goes straight to the denied dialog.
 */
using System;
using System.Threading.Tasks;
using CommonHelper;
using Xamarin.Forms;
using NativeServicesAbstractions.Model;
using Plugin.Permissions;
using Permission = NativeServicesAbstractions.Model.Permission;
using PermissionStatus = NativeServicesAbstractions.NativeServices.PermissionStatus;

namespace ServiceApp.Extensions
{
    public static class ContentPageExtension
    {
        /// <summary>
        /// Value that permissionRetryCounter must equal for a denial to end in the denied dialog
        /// instead of another request.
        /// </summary>
        const int RETRY_COUNT = 1;
        /// <summary>
        /// Static, so its value carries over between calls and between permissions. It starts at 0,
        /// and RequestPermissionsAndContinue sets it back to 0 after every denied dialog.
        /// </summary>
        static int permissionRetryCounter;

		/// <summary>
		/// Setting the counter to RETRY_COUNT makes the next definite denial show the denied dialog
		/// at once, without asking again.
		/// </summary>
		private static void configureNoRetry()
        {
            permissionRetryCounter = RETRY_COUNT;
        }

        /// <summary>
        /// Picks the permission by platform. iOS always asks for location. Android asks for
        /// Bluetooth only when OsVersionCode is above 30, so 31 asks for Bluetooth and 30 asks for
        /// location. Any other platform asks for location.
        /// </summary>
        public static async Task<bool> RequestBluetoothOrLocationPermission(this Page contentPage, IDeviceService deviceService, LocaStringsCache Loca)
        {
            bool requestSuccess = false;
            configureNoRetry();
            if (Device.RuntimePlatform == Device.iOS)
            {
                requestSuccess = await contentPage.RequestLocationPermission(deviceService, Loca);
            }
            else if (Device.RuntimePlatform == Device.Android && deviceService.OsVersionCode > 30)
            {
                requestSuccess = await contentPage.RequestBluetoothPermission(Loca);
            }
            else
            {
                requestSuccess = await contentPage.RequestLocationPermission(deviceService, Loca);
            }

            return requestSuccess;
        }

        /// <summary>
        /// Does not call configureNoRetry. On entry the counter is 1 after a
        /// RequestBluetoothOrLocationPermission call, and 0 if the previous request ended in the
        /// denied dialog; a counter of 0 means one extra request before the dialog.
        /// </summary>
        public static async Task<bool> RequestBluetoothPermission(this Page contentPage, LocaStringsCache Loca)
        {
            bool requestSuccess = await RequestPermissionsAndContinue(Permission.Bluetooth, async () =>
            {
                // in the middle
                await contentPage.DisplayAlert(Loca["_key_permission_missing"].Value, Loca["_key_location_permission_explanation"].Value, Loca["button_ok"].Value);
            },
            async () =>
            {
                // last
                var shallGotoSettings = await contentPage.DisplayAlert(Loca["_key_permission_denied"].Value, Loca["location_permission_denied"].Value, Loca["button_settings"].Value, Loca["button_ok"].Value);
                // DisplayAlert with accept and cancel labels returns true only when the accept
                // label, the settings button, is chosen.
                if (shallGotoSettings)
                {
                    // Opening the app settings is posted to the main thread, so this dialog
                    // callback does not call it directly.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                            CrossPermissions.Current.OpenAppSettings();
                    });
                }
            });

            return requestSuccess;
        }

        public static async Task<bool> RequestLocationPermission(this Page contentPage, IDeviceService deviceService, LocaStringsCache Loca)
        {
            bool requestSuccess = false;
            configureNoRetry();
            // FineLocation is a dangerous permission: https://developer.android.com/reference/android/Manifest.permission#ACCESS_FINE_LOCATION
            if (deviceService.OsVersionCode < 23)
            {
                // When OsVersionCode is below 23, the method returns true without checking or
                // asking.
                requestSuccess = true;
            }
            else
            {
                requestSuccess = await RequestPermissionsAndContinue(Permission.Location, async () =>
                {
                    // in the middle
                    await contentPage.DisplayAlert(Loca["_key_permission_missing"].Value, Loca["_key_location_permission_explanation"].Value, Loca["button_ok"].Value);
                },
                 async () =>
                 {
                     var shallGotoSettings = await contentPage.DisplayAlert(Loca["_key_permission_denied"].Value, Loca["location_permission_denied"].Value, Loca["button_settings"].Value, Loca["button_ok"].Value);
                     if (shallGotoSettings)
                     {
                         Device.BeginInvokeOnMainThread(() =>
                         {
                            CrossPermissions.Current.OpenAppSettings();
                         });
                     }
                 });
            }
            return requestSuccess;
        }

		/// <summary>
		/// Like RequestBluetoothPermission, this leaves the retry counter as the last call left it.
		/// </summary>
		public static async Task<bool> RequestStoragePermission(this Page contentPage, LocaStringsCache Loca)
        {
            // STORAGE is a dangerous permission: https://developer.android.com/reference/android/Manifest.permission#WRITE_EXTERNAL_STORAGE
            bool requestSuccess = await RequestPermissionsAndContinue(Permission.Storage, async () =>
            {
                // in the middle
                await contentPage.DisplayAlert(Loca["_key_permission_missing"].Value, Loca["_key_storage_permission_explanation"].Value, Loca["button_ok"].Value);
            },
             async () =>
             {
                 var shallGotoSettings = await contentPage.DisplayAlert(Loca["_key_permission_denied"].Value, Loca["_key_storage_permission_denied"].Value, Loca["button_settings"].Value, Loca["button_ok"].Value);
                 if (shallGotoSettings)
                 {
                     Device.BeginInvokeOnMainThread(() =>
                     {
                            CrossPermissions.Current.OpenAppSettings();
                     });
                 }
             });
            return requestSuccess;
        }

		public static async Task<bool> RequestMicrophonePermission(this Page contentPage, LocaStringsCache Loca)
        {
            configureNoRetry();
            bool requestSuccess = await RequestPermissionsAndContinue(Permission.Microphone, async () =>
            {
                // in the middle
                await contentPage.DisplayAlert(Loca["_key_permission_missing"].Value, Loca["_key_microphone_permission_explanation"].Value, Loca["button_ok"].Value);
            },
             async () =>
             {
                 var shallGotoSettings = await contentPage.DisplayAlert(Loca["_key_permission_denied"].Value, Loca["_key_microphone_permission_denied"].Value, Loca["button_settings"].Value, Loca["button_ok"].Value);
                 if (shallGotoSettings)
                 {
                     Device.BeginInvokeOnMainThread(() =>
                     {
                            CrossPermissions.Current.OpenAppSettings();
                     });
                 }
             });
            return requestSuccess;
        }

        /// <summary>
        /// Returns true only when the final status is Granted. If the status is Unknown, or the
        /// service is missing, it returns false without the denied dialog. Any other status is
        /// handled by the counter: at RETRY_COUNT, the counter is reset to 0 and the denied dialog
        /// is shown; below it, the counter is raised and the whole check runs again. For example, a
        /// counter of 0 gives a second request, the counter becomes 1, and a second denial then
        /// shows the dialog.
        /// </summary>
        static async Task<bool> RequestPermissionsAndContinue(Permission permission, Func<Task> showRationalMessageAsync, Func<Task> showPermissionDeniedAsync)
        {
            bool requestSuccess = false;
            try
            {
                var permissionService = CommonHelper.ServiceProvider.PermissionService;
                if (permissionService == null)
                {
                    // No permission service is registered, so nothing is asked and the request
                    // counts as failed.
                    return false;
                }
                var status = await permissionService.CheckPermissionStatusAsync(permission);

                // A permission that is already granted skips the rationale and the request.
                if (status != PermissionStatus.Granted)
                {
                    // The rationale dialog is awaited, so it is dismissed before the system
                    // request appears.
                    if (await permissionService.ShouldShowRequestPermissionRationaleAsync(permission))
                    {
                        await showRationalMessageAsync();
                    }

                    var results = await permissionService.RequestPermissionsAsync(permission);

                    // If the result map has no entry for this permission, status keeps the value
                    // from the first check.
                    if (results.ContainsKey(permission))
                    {
                        status = results[permission];
                    }
                }

                if (status == PermissionStatus.Granted)
                {
                    requestSuccess = true;
                }
                else if (status != PermissionStatus.Unknown)
                {
                    if (permissionRetryCounter == RETRY_COUNT)
                    {
                        permissionRetryCounter = 0;
                        await showPermissionDeniedAsync();
                    }
                    else
                    {
                        // Each retry goes through the full check, rationale and request again,
                        // with the same two dialogs.
                        permissionRetryCounter++;
                        requestSuccess = await RequestPermissionsAndContinue(permission, showRationalMessageAsync, showPermissionDeniedAsync);
                    }
                }

            }
            catch (Exception)
            {
                // ignored
            }

            // Any exception inside the try, including one from a dialog callback, leaves this
            // false.
            return requestSuccess;
        }
    }
}
