/*
 * Implements the request helper with short-lived HttpClients that time out after 10 seconds. One
 * GET sends custom headers and returns the raw body string. The other GET and the PUT can add
 * Basic credentials, and two methods deserialize successful bodies with Json.NET. Every method
 * catches and logs exceptions and then returns null or the fallback instead of throwing. Three
 * private factories build the clients: a plain one, one with added headers, and one with Basic
 * auth.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using BTLibAbstractions;
using Helper.Interfaces;
using Newtonsoft.Json;

namespace Helper.Implementations
{
  public class RequestHelper : IRequestHelper
  {
    private const int TimeoutMillis = 10000;

    /// <summary>
    /// Returns null for a null response, a non-success status or a caught exception; the header
    /// overload of GetAsync itself returns null when the request fails.
    /// </summary>
    public async Task<string> GetJsonStringAsync(string url, Dictionary<string, string> headers)
    {
      string jsonString = null;

      try
      {
        using (HttpResponseMessage response = await GetAsync(url, headers))
        {
          if (response != null && response.IsSuccessStatusCode)
          {
            using (HttpContent content = response.Content)
            {
              jsonString = await content.ReadAsStringAsync();
            }
          }
        }
      }
      catch (Exception e)
      {
        this.Log(e.Message);
      }

      return jsonString;
    }

    /// <summary>
    /// Unlike GetAsync, credentials are required here: if either one is empty, the fallback is
    /// returned without sending a request.
    /// </summary>
    public async Task<T> GetObjectAsync<T>(string url, string userName, string pass, T fallback)
    {
      if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(pass))
        return fallback;

      T result = fallback;

      try
      {
        using (HttpResponseMessage response = await GetAsync(url, userName, pass))
        {
          if (response != null && response.IsSuccessStatusCode)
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

      return result;
    }

    /// <summary>
    /// A null headers dictionary, or a header that DefaultRequestHeaders refuses, throws inside the
    /// try, so the result is null.
    /// </summary>
    public async Task<HttpResponseMessage> GetAsync(string url, Dictionary<string, string> headers)
    {
      HttpResponseMessage responseMessage = null;

      try
      {
        using (HttpClient client = GetConfiguredHttpClient(headers))
        {
          responseMessage = await client.GetAsync(url);
        }
      }
      catch (Exception e)
      {
        this.Log(e.Message);
      }

      return responseMessage;
    }

    /// <summary>
    /// Basic auth is added only if both values are non-empty; a user name with an empty password
    /// sends the request without it.
    /// </summary>
    public async Task<HttpResponseMessage> GetAsync(string url, string userName = null, string pass = null)
    {
      HttpResponseMessage responseMessage = null;

      try
      {
        HttpClient httpClient = !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(pass) ? GetConfiguredHttpClient(userName, pass) : GetConfiguredHttpClient();

        using (HttpClient client = httpClient)
        {
          responseMessage = await client.GetAsync(url);
        }
      }
      catch (Exception e)
      {
        this.Log(e.Message);
      }

      return responseMessage;
    }

    /// <summary>
    /// Any status other than success leaves the fallback in place; the content passed in is not
    /// disposed here.
    /// </summary>
    public async Task<T> ExecutePutAsync<T>(string url, string userName, string pass, HttpContent httpContent, T fallback)
    {
      if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(pass))
        return fallback;

      T result = fallback;

      try
      {
        using (HttpClient client = GetConfiguredHttpClient(userName, pass))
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

      return result;
    }

    /// <summary>
    /// Adds Basic auth to a plain client; for example "a" and "b" give "Basic YTpi".
    /// </summary>
    private static HttpClient GetConfiguredHttpClient(string basicAuthUsername, string basicAuthPassword)
    {
      HttpClient client = GetConfiguredHttpClient();

      byte[] authenticationBytes = Encoding.UTF8.GetBytes(string.Format("{0}:{1}", basicAuthUsername, basicAuthPassword));
      client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationBytes));

      return client;
    }

    /// <summary>
    /// Headers go into DefaultRequestHeaders, so they are sent with every request made by this
    /// client.
    /// </summary>
    private static HttpClient GetConfiguredHttpClient(Dictionary<string, string> headers)
    {
      HttpClient client = GetConfiguredHttpClient();

      // Add headers.
      foreach (KeyValuePair<string, string> keyValuePair in headers)
        client.DefaultRequestHeaders.Add(keyValuePair.Key, keyValuePair.Value);

      return client;
    }

    /// <summary>
    /// Returns a new client on each call; the callers dispose it through their using blocks.
    /// </summary>
    private static HttpClient GetConfiguredHttpClient()
    {
      return new HttpClient
      {
        Timeout = TimeSpan.FromMilliseconds(TimeoutMillis)
      };
    }
  }
}
