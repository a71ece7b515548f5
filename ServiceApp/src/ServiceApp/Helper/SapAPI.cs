/*
 * Sends records to the backend as JSON over HTTP with Basic authentication. Execute serializes one
 * SapJsonRequest on the caller's thread and posts it from Task.Run to a caller-chosen URL through
 * a new HttpClient. ExecuteBatch serializes each request and hands the strings to executeBatchPost
 * on a background task, which builds a multipart body and sends it to SAP_BATCH_URL with
 * HttpWebRequest in two chained callbacks, first writing the body and then reading the status.
 * Both public methods return before any network work finishes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using BTLibAbstractions;
using Newtonsoft.Json;
using ServiceApp.Model;
using ServiceApp.Helper.Utils;
using CommonHelper;

namespace ServiceApp.Helper
{
    /// <summary>
    /// Posts JSON records to the backend, either singly or as an OData $batch. Results go through
    /// CallActionOnMainThread. When an exception is caught, the error is logged and, except while
    /// reading a batch response, the callback is never invoked, so callers must not wait on it.
    /// </summary>
    public class SapAPI
    {
        /// <summary>
        /// Applies only to the HttpClient used by Execute; the batch path sets no timeout.
        /// </summary>
        private const int TIMEOUT = 6000; //milliseconds
        private const string APPLICATION_JSON = "application/json";

        //SAP URLS
        public static readonly string SAP_URL = AppConfig.SapBaseUrl;
        /// <summary>
        /// Built once from AppConfig.SapBaseUrl when the type is initialized; every batch is posted
        /// here.
        /// </summary>
        public static readonly string SAP_BATCH_URL = SAP_URL + "/$batch";
        public static readonly string CREATE_DEVICE_URL = SAP_URL + "/devices";
        public static readonly string CREATE_MAIN_UNIT_URL = SAP_URL + "/device_main_units";

        //SAP OPERATION
        public static readonly string CREATE_FUNCTION_UNITS_OPERATION = "function_units";
        public static readonly string DEVICE_ERROR_LOGS_OPERATION = "device_error_logs";
        public static readonly string FUNCTION_USAGES_OPERATION = "function_usages";
        public static readonly string FUNCTION_USAGE_DETAIL_OPERATION = "function_usage_details";
        public static readonly string DEVICE_USAGE_OPERATION = "device_usages";
        public static readonly string DEVICE_HISTORY_OPERATION = "device_histories";
        public static readonly string ERROR_STATISTICS_OPERATION = "error_statistics";
        
        // Basic Authentication
        private const string USERNAME = "<SAP_USERNAME>";
        private const string PASSWORD = "<SAP_PASSWORD>";

        /// <summary>
        /// methodName is logged and becomes the request target of every part, so one batch carries
        /// one operation; an empty list still sends a batch holding an empty changeset.
        /// </summary>
        public void ExecuteBatch(string methodName, List<SapJsonRequest> jsonRequests, Action<bool> onBatchFinished)
        {
            this.Log(methodName);

            var jsonBatchBody = new List<string>();
            foreach (var sapJsonRequest in jsonRequests)
            {
                var jsonString = JsonConvert.SerializeObject(sapJsonRequest);
                jsonBatchBody.Add(jsonString);
            }

            // The list is fully serialized before the task starts.
            Task.Run(() =>
            {
                executeBatchPost(SAP_BATCH_URL, methodName, jsonBatchBody, onBatchFinished);
            });
        }

        public void Execute(string url, SapJsonRequest jsonRequest, Action<bool> onPostFinished)
        {
            this.Log(url);

            var jsonString = JsonConvert.SerializeObject(jsonRequest);
            Task.Run(() =>
            {
                return executePost(url, jsonString, onPostFinished);
            });
        }

        private async Task executePost(string url, string jsonString, Action<bool> onPostFinished)
        {
            try
            {
                // A 2xx status gives true to the callback and any other status false; a timeout or
                // network failure raises an exception instead, which goes to the catch.
                using (var response = await GetConfiguredHTTPClient().PostAsync(url, new StringContent(jsonString, Encoding.UTF8, APPLICATION_JSON)))
                {
                    onPostFinished.CallActionOnMainThread(response.IsSuccessStatusCode);
                }
            }
            catch (Exception e)
            {
                this.Log(e.Message);
            }
        }

        private void executeBatchPost(string url, string methodName, List<string> jsonStrings, Action<bool> onBatchFinished)
        {
            try
            {
                // Lines starting with these delimiters separate parts; Substring(2) strips the
                // leading "--" to give the bare boundary names used in the Content-Type headers,
                // and the closing lines append "--".
                var batchId = "--batch_2cef-d2dc-24e1";
                var changeSetId = "--changeset_77162fcd-b8da-41ac-a9f8-9357efbbd621";
                var body = batchId + "\n";
                body += "Content-Type: multipart/mixed; boundary=" + changeSetId.Substring(2) + "\n";

                // Each JSON string becomes its own part inside the single changeset, so two
                // requests give two "POST methodName" parts between the changeset delimiters.
                foreach (var jsonString in jsonStrings)
                {
                    body += "\n";
                    body += changeSetId + "\n";
                    body += "Content-Type: application/http\n";
                    body += "Content-Transfer-Encoding: binary\n\n";
                    body += "POST " + methodName + " HTTP/1.1\n";
                    body += "Content-Type: application/json\n\n";
                    body += jsonString + "\r\n";
                }

                body += "\n";
                body += changeSetId + "--\n";
                body += batchId + "--";

                // The body is complete before the request is created, so the stream callback only
                // has to write bytes.
                var post = WebRequest.Create(url);
                post.Method = "POST";
                post.ContentType = "multipart/mixed;boundary=" + batchId.Substring(2);
                post.Credentials = new NetworkCredential(USERNAME, PASSWORD);
                post.Headers["X-Requested-With"] = "X";

                // The body is written in the stream callback and the response is read in a second
                // callback. Exceptions in the stream callback are logged only; in the response
                // callback they are logged and reported as false.
                post.BeginGetRequestStream(result => { GetRequestStreamCallback(result, body, onBatchFinished); }, post);
            }
            catch (Exception e)
            {
                this.Log("executeBatchPost: Batch-Post-Failed: " + e.Message);
            }
        }

        /// <summary>
        /// Joins "--", the prefix, "_" and the current tick count in lowercase hex; a tick count of
        /// 255 with prefix "batch" gives "--batch_ff".
        /// </summary>
        private string GetNewDataBoundry(string prefix)
        {
            return "--" + prefix + "_" + DateTime.Now.Ticks.ToString("x");
        }

        private void GetRequestStreamCallback(IAsyncResult asynchronousResult, string postData, Action<bool> onBatchFinished)
        {
            // The request was passed as the state object of BeginGetRequestStream.
            HttpWebRequest httpWebRequest = (HttpWebRequest) asynchronousResult.AsyncState;
            try
            {
                using (var postStream = httpWebRequest.EndGetRequestStream(asynchronousResult))
                {
                    var byteArray = Encoding.UTF8.GetBytes(postData);
                    postStream.Write(byteArray, 0, byteArray.Length);

                    // Started inside the using, after the whole body has been written.
                    httpWebRequest.BeginGetResponse(result => { GetResponseCallback(result, onBatchFinished); }, httpWebRequest);
                }
            }
            catch (Exception e)
            {
                this.Log("GetRequestStreamCallback: Batch-Post-Failed: " + e.Message);
            }
        }

        private void GetResponseCallback(IAsyncResult asynchronousResult, Action<bool> onBatchFinished)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest) asynchronousResult.AsyncState;
            try
            {
                // HttpWebRequest raises WebException for error status codes, so such responses
                // reach the catch and report false.
                using (HttpWebResponse response = (HttpWebResponse)httpWebRequest.EndGetResponse(asynchronousResult))
                {
                    // Wrapping the status in HttpResponseMessage reuses its IsSuccessStatusCode
                    // check for 200 to 299.
                    var responseMessage = new HttpResponseMessage(response.StatusCode);
                    onBatchFinished.CallActionOnMainThread(responseMessage.IsSuccessStatusCode);
                }
            }
            catch (Exception e)
            {
                this.Log("GetResponseCallback: Batch-Post-Failed: " + e.Message);
                onBatchFinished.CallActionOnMainThread(false);
            }
        }

        /// <summary>
        /// A new client is built for each post, carrying "user:password" as UTF-8 Base64 in the
        /// Basic header plus the X-Requested-With header.
        /// </summary>
        private static HttpClient GetConfiguredHTTPClient()
        {
            var httpClient = new HttpClient {Timeout = TimeSpan.FromMilliseconds(TIMEOUT)};
            var authenticationByteString = Encoding.UTF8.GetBytes($"{USERNAME}:{PASSWORD}");
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationByteString));
            httpClient.DefaultRequestHeaders.Add("X-Requested-With", "X");
            return httpClient;
        }
    }
}
