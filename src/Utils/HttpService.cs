/*
 * Static helpers that send HTTP requests through RestSharp and return the raw response body as a
 * string, without looking at the status code. Each request method builds a fresh RestClient and
 * RestRequest, then adds the current Windows credentials and a Bearer token from
 * Preference.GetProfile("access_token"). It also adds a SHOP header from Preference.GetShop("id"),
 * and both values are read again on every call. Query strings and form bodies come from a
 * Hashtable through getRequestUrlAndParameter and getParameterByte, which share one URL-encoding
 * scheme. JSON bodies are serialized with Json.NET, and multipart requests flatten nested
 * Hashtables into field names.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;

namespace ZalreVex.Utils
{
    class HttpService
    {
        // LOGGER
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /**
         * HTTP get request.
         */
        public static string doHttpGetRequest(string url, Hashtable parameter)
        {
            // Keys and values are URL-encoded, so '&', '=', '#', '+' or spaces in them reach the
            // server as typed.
            var client = new RestClient(getRequestUrlAndParameter(url, parameter));
            var request = new RestRequest(Method.GET);
            // Supplies the current user's Windows credentials in case a server challenges with
            // integrated authentication.
            request.Credentials = CredentialCache.DefaultCredentials;
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            // The token is read at call time, so a token stored later in Preference is used by the
            // next request.
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            // Interpolation turns a null shop id into an empty header value.
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * put request.
         */
        public static string doHttpPutRequest(string url, Hashtable parameter)
        {
            // Null for a null or empty table, so such a call has no encoded form content; it is
            // also null if encoding threw.
            byte[] contentBytes = getParameterByte(parameter);
            var client = new RestClient(url);
            var request = new RestRequest(Method.PUT);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");
            // The body is the same URL-encoded "k=v&k=v" text as a query string, in Hashtable
            // order, which is not insertion order.
            request.AddParameter("application/x-www-form-urlencoded", contentBytes, ParameterType.RequestBody);
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * PUT HTTP json request
         */
        public static string doHttpPutRequestJson(string url, JObject parameter)
        {
            var client = new RestClient(url);
            var request = new RestRequest(Method.PUT);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");
            // Json.NET serializes a null JObject as the text "null", so that literal becomes the
            // body.
            request.AddParameter("application/json", JsonConvert.SerializeObject(parameter), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * post request with need parameter.
         */
        public static string doHttpPostRequest(string url, Hashtable parameter)
        {
            // Encoded exactly as for the PUT form request: "k=v&k=v" in UTF-8, in Hashtable order.
            byte[] contentBytes = getParameterByte(parameter);
            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");
            request.AddParameter("application/x-www-form-urlencoded", contentBytes, ParameterType.RequestBody);
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * post request with json
         */
        public static string doHttpPostRequestJson(string url, Object parameter)
        {
            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            // The x-api-key header is added only when the URL contains the log path constant;
            // those calls still get the Bearer and SHOP headers below.
            if (url.Contains(Contents.Common.API_LOG_PATH))
            {
                request.AddHeader("x-api-key", Contents.Common.API_LOG_KEY);
            }
            request.Credentials = CredentialCache.DefaultCredentials;
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");
            // The parameter is typed as Object, so any value Json.NET can serialize works,
            // including anonymous objects and lists.
            request.AddParameter("application/json", JsonConvert.SerializeObject(parameter), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * post form-data 
         */
        public static string doHttpRequestMultipart(Method method, string url, Hashtable parameter)
        {
            var client = new RestClient(url);
            var request = new RestRequest(method);
            request.Credentials = CredentialCache.DefaultCredentials;
            // The Content-Type is set explicitly rather than left to RestSharp.
            request.AddHeader("Content-Type", "multipart/form-data");
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");

            /* 파라미터 추가 */
            foreach (DictionaryEntry item in parameter)
            {
                // A null value is still sent as a named parameter with a null value rather than
                // skipped.
                if (item.Value is null)
                {
                    request.AddParameter(item.Key.ToString(), item.Value);
                }
                else if (item.Value.GetType().IsGenericType && item.Value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                {
                    foreach (object el in (item.Value as IEnumerable).Cast<object>())
                    {
                        // Under the key "upload_images" each element is taken as a local file path
                        // and attached as a file; all other keys send the element as a plain
                        // field.
                        if (item.Key.Equals("upload_images"))
                        {
                            request.AddFile(item.Key.ToString(), el.ToString());
                        }
                        else
                        {
                            request.AddParameter(item.Key.ToString(), el);
                        }
                    }
                }
                else if (item.Value is Hashtable)
                {
                    foreach (DictionaryEntry item_child in item.Value as Hashtable)
                    {
                        if (item_child.Value is null)
                        {
                            request.AddParameter($"{item.Key}{item_child.Key}", item_child.Value);
                        }
                        else if (item_child.Value.GetType().IsGenericType && item_child.Value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                        {
                            foreach (object el in (item_child.Value as IEnumerable).Cast<object>())
                            {
                                // The file check tests the child key, but the file is attached
                                // under the joined name.
                                if (item_child.Key.Equals("upload_images"))
                                {
                                    request.AddFile($"{item.Key}{item_child.Key}", el.ToString());
                                }
                                else
                                {
                                    request.AddParameter($"{item.Key}{item_child.Key}", el);
                                }
                            }
                        }
                        else
                        {
                            // A single non-list child value under "upload_images" is attached as
                            // one file.
                            if (item_child.Key.Equals("upload_images"))
                            {
                                request.AddFile($"{item.Key}{item_child.Key}", item_child.Value.ToString());
                            }
                            else
                            {
                                request.AddParameter($"{item.Key}{item_child.Key}", item_child.Value);
                            }
                        }
                    }
                }
                else
                {
                    // At the top level, a single non-list value is always a plain field, even
                    // under the key "upload_images"; files come only from lists or nested tables.
                    request.AddParameter(item.Key.ToString(), item.Value);
                }
            }
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * http delete request
         */
        public static string doHttpDeleteRequest(string url, JObject parameter)
        {
            var client = new RestClient(url);
            var request = new RestRequest(Method.DELETE);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", $"Bearer {Preference.GetProfile("access_token")}");
            request.AddHeader("SHOP", $"{Preference.GetShop("id")}");
            // Sends a JSON body on a DELETE request.
            request.AddParameter("application/json", JsonConvert.SerializeObject(parameter), ParameterType.RequestBody);
            var response = client.Execute(request);
            return response.Content;
        }

        /**
         * HTTP get request with need parameter.
         */
        public static string doHttpGetRequest(string url, string name, string value)
        {
            // A null name leaves the table empty, so the URL goes out unchanged. A non-null name
            // with a null value gives "name=".
            Hashtable params_ = new Hashtable();
            if (name != null)
            {
                params_.Add(name, value);
            }

            return doHttpGetRequest(url, params_);
        }

        /// <summary>
        /// A null table makes getRequestUrlAndParameter return the URL unchanged.
        /// </summary>
        public static string doHttpGetRequest(string url)
        {
            return doHttpGetRequest(url, null);
        }

        /// <summary>
        /// Returns the URL unchanged for a null or empty table; otherwise appends "?k=v&amp;k=v",
        /// URL-encoded, e.g. {a:1,b:"x&amp;y"} gives "url?a=1&amp;b=x%26y" in hash order. A null
        /// value gives "k=".
        /// </summary>
        public static string getRequestUrlAndParameter(string Url, Hashtable parameter)
        {
            if (parameter is null || parameter.Count == 0)
            {
                return Url;
            }
            StringBuilder parameter_ = new StringBuilder();
            // If an exception is thrown partway through, it is logged and the URL is still
            // returned with whatever pairs were built so far. If this happens on the first entry,
            // that is only "url?".
            try
            {
                IDictionaryEnumerator e = parameter.GetEnumerator();
                while (e.MoveNext())
                {
                    // The first pair gets no leading '&'; every later pair is prefixed with one.
                    if (parameter_.Length == 0)
                        parameter_.Append(WebUtility.UrlEncode(e.Key?.ToString()) + "=" + WebUtility.UrlEncode(e.Value?.ToString()));
                    else
                        parameter_.Append("&" + WebUtility.UrlEncode(e.Key?.ToString()) + "=" + WebUtility.UrlEncode(e.Value?.ToString()));
                }
            }
            catch (Exception ex)
            {
                log.Error("HttpService :: getRequestUrlAndParameter :: " + ex.ToString());
            }
            // A '?' is always appended, so a URL that already has a query string gets a second
            // '?'.
            return Url + "?" + parameter_.ToString();
        }

        /// <summary>
        /// Builds the same "k=v&amp;k=v" text as getRequestUrlAndParameter and returns it as UTF-8
        /// bytes. It returns null for a null or empty table.
        /// </summary>
        public static byte[] getParameterByte(Hashtable parameter)
        {
            if (parameter is null || parameter.Count == 0)
            {
                return null;
            }

            byte[] contentBytes = null;
            try
            {
                StringBuilder parameters = new StringBuilder();
                IDictionaryEnumerator e = parameter.GetEnumerator();
                while (e.MoveNext())
                {
                    if (parameters.Length == 0)
                        parameters.Append(WebUtility.UrlEncode(e.Key?.ToString()) + "=" + WebUtility.UrlEncode(e.Value?.ToString()));
                    else
                        parameters.Append("&" + WebUtility.UrlEncode(e.Key?.ToString()) + "=" + WebUtility.UrlEncode(e.Value?.ToString()));

                }
                // WebUtility.UrlEncode has already turned non-ASCII characters into %XX escapes of
                // their UTF-8 bytes, so this text is pure ASCII.
                contentBytes = Encoding.UTF8.GetBytes(parameters.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the message. contentBytes is assigned only
                // after the loop, so any exception makes the method return null.
                log.Error("HttpService :: getParameterByte :: " + ex.StackTrace);
            }

            return contentBytes;
        }
    }
}
