/*
 * Declares HTTP helpers for GET and PUT that send either a header dictionary or a user name and
 * password; the generic methods also take a fallback value for the typed result.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Helper.Interfaces
{
    public interface IRequestHelper
    {
        Task<string> GetJsonStringAsync(string url, Dictionary<string, string> headers);

        Task<T> GetObjectAsync<T>(string url, string userName, string pass, T fallback);

        Task<HttpResponseMessage> GetAsync(string url, Dictionary<string, string> headers);

        Task<HttpResponseMessage> GetAsync(string url, string userName = null, string pass = null);

        Task<T> ExecutePutAsync<T>(string url, string userName, string pass, HttpContent httpContent, T fallback);
    }
}
