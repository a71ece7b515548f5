/*
 * Holds a username and password, serialized to JSON with Newtonsoft and kept under one fixed key
 * in Xamarin.Essentials SecureStorage. Store and Load both swallow every exception. A failed write
 * therefore passes silently, and a failed or absent read yields an empty LoginData whose isValid
 * is false.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ServiceApp.Model
{
    public class LoginData
    {
        [JsonProperty(PropertyName = "Username")]
        public string Username { get; set; }

        [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }

        [JsonIgnore]
        public bool isValid
        {
            get
            {
                return !string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password);
            }
        }

        [JsonIgnore]
        public string LoginName 
        {
            get
            {
                // Requires a non-null Username, which isValid guarantees. Every space becomes an
                // underscore, so "a b c" yields "a_b_c".
                return Username.Replace(" ", "_");
            }
        }

        private const string KEY = "LoginDataKey";

        public async Task Store()
        {
            try
            {
                string loginDataJson = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                await SecureStorage.SetAsync(KEY, loginDataJson);
            }
            catch (Exception)
            {
            }
        }

        public static async Task<LoginData> Load()
        {
            LoginData loginData = new LoginData();
            try
            {
                string loginDataJson = await SecureStorage.GetAsync(KEY);
                // GetAsync returns null when nothing is stored under the key, and the empty
                // instance created above is returned.
                if (loginDataJson != null)
                {
                    loginData = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginData>(loginDataJson);
                }
            }
            catch (Exception)
            {
            }
            return loginData;
        }
    }
}
