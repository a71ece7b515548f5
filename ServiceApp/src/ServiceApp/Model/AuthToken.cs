/*
 * Wraps a token string. DeviceAuthToken builds a new instance on every read from the device
 * service's UUID, and isValid only checks that the string is non-empty.
 */
using Xamarin.Essentials;


namespace ServiceApp.Model
{
    public class AuthToken
    {
        public string Value { get; set; }

        public static AuthToken DeviceAuthToken
        {
            get
            {
                string uuid = CommonHelper.ServiceProvider.DeviceService.DeviceInfo.UUID;
                return new AuthToken
                {
                    Value = uuid
                };
            }
        }
        public bool isValid
        {
            get
            {
                return !string.IsNullOrEmpty(Value);
            }
        }
    }
}
