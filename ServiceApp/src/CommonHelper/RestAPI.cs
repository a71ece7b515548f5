/*
 * Base class for REST clients that call JSON endpoints with HTTP Basic credentials. Each request
 * builds its own HttpClient with a 10-second timeout and an Authorization header, and a successful
 * response body is deserialized with Json.NET. If the user name or password is empty, no request
 * is sent. Exceptions are logged instead of thrown, so callers get the fallback value or null. The
 * url arguments are used exactly as given; BaseUrl is only stored for derived classes.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using BTLibAbstractions;
using Newtonsoft.Json;

namespace CommonHelper
{
  public abstract class RestAPI
  {
    public string BaseUrl
    {
      get;
      private set;
    }

    /// <summary>
    /// Timeout in milliseconds for each request, so 10 seconds.
    /// </summary>
    private const int TIMEOUT = 10000;

    #region Constructor

    public RestAPI(string baseUrl)
    {
      this.BaseUrl = baseUrl;
      // BaseUrl is set first, so an override of init can already read it.
      init();
    }

    #endregion

    /// <summary>
    /// Returns the fallback when credentials are missing, when the status is not successful, or
    /// when an exception is caught.
    /// </summary>
    protected async Task<T> getJsonAsync<T>(string url, string userName, string pass, T fallback = default)
    {
      T result = fallback;
      if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(pass))
      {
        try
        {
          using (HttpResponseMessage response = await getAsync(url, userName, pass))
          {
            if (response.IsSuccessStatusCode)
            {
              using (HttpContent content = response.Content)
              {
                result = JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync());
              }
            }
          }
        }
        catch (Exception e)
        {
          this.Log(e.Message);
        }
      }
      return result;
    }

    /// <summary>
    /// Returns null when credentials are missing or the request throws; the client is disposed
    /// after the call, but the returned response is owned by the caller.
    /// </summary>
    protected async Task<HttpResponseMessage> getAsync(string url, string userName, string pass)
    {
      HttpResponseMessage responseMessage = null;
      if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(pass))
      {
        try
        {
          using (HttpClient client = GetConfiguredHTTPClient(userName, pass))
          {
            responseMessage = await client.GetAsync(url);
          }
        }
        catch (Exception e)
        {
          this.Log(e.Message);
        }
      }
      return responseMessage;
    }

    /// <summary>
    /// Works like getJsonAsync but sends a PUT with the given content, which this method does not
    /// dispose.
    /// </summary>
    protected async Task<T> executePut<T>(string url, string userName, string pass, HttpContent httpContent, T fallback = default)
    {
      T result = fallback;
      if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(pass))
      {
        try
        {
          using (HttpClient client = GetConfiguredHTTPClient(userName, pass))
          {
            using (HttpResponseMessage response = await client.PutAsync(url, httpContent))
            {
              if (response.IsSuccessStatusCode)
              {
                using (HttpContent content = response.Content)
                {
                  result = JsonConvert.DeserializeObject<T>(await content.ReadAsStringAsync());
                }
              }
            }
          }
        }
        catch (Exception e)
        {
          this.Log(e.Message);
        }
      }
      return result;
    }

    // This function is used to compute the basic authentication header value.
    private HttpClient GetConfiguredHTTPClient(string basicAuthUsername, string basicAuthPassword)
    {
      var client = new HttpClient
      {
        Timeout = TimeSpan.FromMilliseconds(TIMEOUT)
      };

      // For example, user "a" and password "b" give "a:b", which becomes the header value "Basic
      // YTpi".
      byte[] authenticationBytes = Encoding.UTF8.GetBytes(string.Format("{0}:{1}", basicAuthUsername, basicAuthPassword));
      client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationBytes));

      return client;
    }

    // Allow inherited classes to run code from within the base class's constructor...
    protected virtual void init()
    {
    }
  }
}
