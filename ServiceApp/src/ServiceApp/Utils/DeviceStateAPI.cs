using System;
using BTAbstractions;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Model;

namespace ServiceApp.Utils
{
    /// <summary>
    /// Wraps device parameter reads in the device operation queue, so they run one after another
    /// and each has a timeout.
    /// </summary>
    public class DeviceStateAPI
    {
        public static void GetGenericParameters(int[] genericParamIds, Action<GenericParameters> onSuccess,
            Action<AcError> onError = null)
        {
            // The operation label uses ALL_SYS_PARAMS whatever ids are passed in.
            DeviceOperationQueue.Instance.ExecuteOperation($"{nameof(GetGenericParameters)}:[{BTLibAbstractions.Const.ALL_SYS_PARAMS}]",
                () =>
                {
                    //command
                    ServiceProvider.BluetoothLePlugin.GetGenericParameters(genericParamIds);
                },
                success =>
                {
                    // If the result is not GenericParameters, the callback gets null.
                    onSuccess.Invoke(success as GenericParameters);
                }, failed =>
                {
                    //as it turns out some of the commands are just not responded to, that's ok because this is a best effort service
                    //so in that case we just need to make sure for ourselves that all operations stop,
                    //so ALL tasks must be related with some sort of timeout
                    if (onError != null)
                    {
                        onError.Invoke(failed as AcError);
                    }
                }, () =>
                {
                    //timeout
                    if (onError != null)
                    {
                        // Runs after 10000 ms (10 s) without an answer; the error callback is
                        // optional, so a timeout with no handler goes unreported.
                        onError.Invoke(new AcError(AcError.Code.INTERNAL_ERROR,
                        "Operation timeout occured"));
                    }
                }, 10000);
        }
    }
}
