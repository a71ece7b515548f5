/*
 * Talks to the service backend with stored credentials: it loads LoginData and the device token in
 * the background, fetches API links from the base URL, and finds the current user's URL in the
 * user list. Each public call first awaits the background load, then checks IsAuthDataValid and
 * fetches links when needed, so callers get null, false or their fallback when credentials or
 * links are missing. Login checks a new token against the server, refreshes it with a PUT if
 * needed, and stores the credentials only after that succeeds.
 */
using CommonHelper;
using Newtonsoft.Json;
using ServiceApp.Model;
using Helper;
using ServiceApp.Pages;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BTLibAbstractions;

namespace ServiceApp.Backend
{
    public class ServiceAppRestAPI : RestAPI
    {
        public LoginData LoginData { get; private set; }
        public AuthToken Token { get; private set; }

        public ApiLinksDto Links { get; private set; }

        /// <summary>
        /// Set by init; until then loginDataLoaded yields a completed task, so calls made before
        /// init do not wait.
        /// </summary>
        private Task loginDataLoad;
        private Task loginDataLoaded => loginDataLoad ?? Task.CompletedTask;

        public ServiceAppRestAPI(string baseUrl) : base(baseUrl)
        {
        }

        /// <summary>
        /// async void, so the constructor returns before LoginData is loaded; public calls await
        /// the load before using LoginData.
        /// </summary>
        protected override async void init()
        {
            loginDataLoad = loadLoginData();
            await loginDataLoad;
        }

        /// <summary>
        /// Errors are logged and swallowed, leaving LoginData null, so IsAuthDataValid stays false
        /// and the public calls return their defaults.
        /// </summary>
        private async Task loadLoginData()
        {
            try
            {
                LoginData = await LoginData.Load();
                Token = AuthToken.DeviceAuthToken;
            }
            catch (Exception e)
            {
                this.Log("Failed to load login data: " + e.Message);
            }
        }

        /// <summary>
        /// True only when links resolve and an authenticated GET on the availability URL returns a
        /// success status; the null response from executeGet under invalid auth counts as
        /// unreachable.
        /// </summary>
        public async Task<bool> IsServerReachable()
        {
            bool reachable = false;
            if (await UpdateDynamicLinksIfNecessary())
            {
                var response = await executeGet(Links.IsAvailableUrl);
                if (response != null)
                    reachable = response.IsSuccessStatusCode;
            }
            else
                this.Log("Dynamic links are not available");

            return reachable;
        }

        public bool IsAuthDataValid => LoginData != null && LoginData.isValid && Token != null && Token.isValid;

        /// <summary>
        /// Defaults to true: logout is avoided only when auth data is valid, links resolve, and the
        /// server's current user still matches the local token.
        /// </summary>
        public async Task<bool> IsLogoutNecessary()
        {
            await loginDataLoaded;
            bool logoutNecessary = true;
            if (IsAuthDataValid)
            {
                if (await UpdateDynamicLinksIfNecessary())
                {
                    var user = await getJsonAsync<UserDto>(Links.CurrentUserUrl, LoginData.LoginName, LoginData.Password);
                    logoutNecessary = user == null || !user.tokenMatch(Token.Value);
                }
                else
                    this.Log("Dynamic links are not available");
            }

            return logoutNecessary;
        }

        /// <summary>
        /// When both inputs are valid, links are refetched with the new credentials, not the stored
        /// ones; the new credentials and token replace the current ones and are persisted only
        /// after the server matches or accepts the token.
        /// </summary>
        public async Task<bool> Login(LoginData loginData, AuthToken authToken)
        {
            await loginDataLoaded;
            bool success = false;
            if (loginData != null && loginData.isValid && authToken != null && authToken.isValid)
            {
                // refresh dynamic links
                if (await updateDynamicLinks(loginData))
                {
                    // retrieve current user
                    var currentUser = await getJsonAsync<UserDto>(Links.CurrentUserUrl, loginData.LoginName, loginData.Password);
                    if (currentUser != null)
                    {
                        // verify/refresh token
                        success = currentUser.tokenMatch(authToken.Value);
                        if (!success)
                            success = await refreshServerToken(loginData, authToken);

                        if (success)
                        {
                            LoginData = loginData;
                            Token = authToken;
                            loginData.Store();
                        }
                    }
                }
                else
                    this.Log("Failed to update dynamic links!");
            }
            else
                this.Log("LoginData or AuthToken was invalid!");

            return success;
        }

        /// <summary>
        /// Sends the user name and new device token as a UTF-8 JSON PUT to the current user URL;
        /// success requires the returned user to carry the new token.
        /// </summary>
        private async Task<bool> refreshServerToken(LoginData loginData, AuthToken newToken)
        {
            bool success = false;
            if (await UpdateDynamicLinksIfNecessary())
            {
                var tokenBody = new RefreshTokenBody()
                {
                    Username = loginData.Username,
                    DeviceToken = newToken.Value
                };
                var data = JsonConvert.SerializeObject(tokenBody);
                var response = await executePut<UserDto>(Links.CurrentUserUrl, loginData.LoginName, loginData.Password, new StringContent(data, Encoding.UTF8, "application/json"));
                success = response != null && response.tokenMatch(newToken.Value);
            }
            else
                this.Log("Failed to update dynamic links!");

            return success;
        }


        private bool areDynamicLinksValid => Links != null && Links.IsValid;

        /// <summary>
        /// Fetches links only when they are not valid and the stored auth data is; returns true
        /// whenever a Links object exists, even one that fails IsValid.
        /// </summary>
        public async Task<bool> UpdateDynamicLinksIfNecessary()
        {
            await loginDataLoaded;
            if (!areDynamicLinksValid && IsAuthDataValid)
                await updateDynamicLinks(LoginData);

            return Links != null;
        }

        /// <summary>
        /// Replaces Links with the response from BaseUrl, even when that is null, then sets
        /// CurrentUserUrl from the first user whose Username exactly equals loginData.Username.
        /// Requests authenticate with LoginName while matching uses Username; if no user matches,
        /// CurrentUserUrl keeps whatever the links response held.
        /// </summary>
        private async Task<bool> updateDynamicLinks(LoginData loginData)
        {
            bool success = false;
            if (loginData != null && loginData.isValid)
            {
                Links = await getJsonAsync<ApiLinksDto>(BaseUrl, loginData.LoginName, loginData.Password);

                if (Links != null)
                {
                    var allUsers = await getJsonAsync<List<UserDto>>(Links.UsersUrl, loginData.LoginName, loginData.Password);
                    if (allUsers != null)
                    {
                        foreach (var user in allUsers)
                        {
                            if (loginData.Username.Equals(user.Username))
                            {
                                Links.CurrentUserUrl = user.ThisUrl;
                                break;
                            }
                        }
                    }
                }

                success = areDynamicLinksValid;
            }
            else
                this.Log("LoginData was invalid!");

            return success;
        }

        /// <summary>
        /// Returns the ServiceManualUrl of the first model whose DeviceName exactly equals
        /// deviceName, or null when auth is invalid, links or models are missing, or nothing
        /// matches; deviceName must not be null once models are returned.
        /// </summary>
        public async Task<string> GetServiceManualUrl(string deviceName)
        {
            await loginDataLoaded;
            string url = null;
            if (IsAuthDataValid)
            {
                if (await UpdateDynamicLinksIfNecessary())
                {
                    var models = await getJsonAsync<List<PDFDto>>(Links.ModelsUrl, LoginData.LoginName, LoginData.Password);
                    if (models != null && models.Count > 0)
                    {
                        foreach (var model in models)
                        {
                            if (deviceName.Equals(model.DeviceName))
                            {
                                url = model.ServiceManualUrl;
                                break;
                            }
                        }
                    }
                }
                else
                    this.Log("Dynamic Links are not available!");
            }

            return url;
        }

        /// <summary>
        /// Returns fallback without a request when auth data is invalid; otherwise it requests with
        /// the stored credentials and passes the same fallback on.
        /// </summary>
        public async Task<T> executeJsonGet<T>(string url, T fallback = default)
        {
            await loginDataLoaded;
            var res = fallback;
            if (IsAuthDataValid)
                res = await getJsonAsync(url, LoginData.LoginName, LoginData.Password, fallback);

            return res;
        }

        /// <summary>
        /// Returns null without a request when auth data is invalid, which IsServerReachable treats
        /// as unreachable.
        /// </summary>
        public async Task<HttpResponseMessage> executeGet(string url)
        {
            await loginDataLoaded;
            HttpResponseMessage res = null;
            if (IsAuthDataValid)
                res = await getAsync(url, LoginData.LoginName, LoginData.Password);

            return res;
        }
    }
}
