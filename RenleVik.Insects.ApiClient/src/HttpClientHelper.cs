/*
 * Sends JSON HTTP requests through an HttpClient from a caller-supplied factory and turns the
 * replies into typed results, raw ApiResponse records or ApiError values. The central Request
 * method adds shared URL parameters and headers, then sends a GET, POST, PUT or DELETE with
 * optional polling cancellation. It deserializes OK bodies through DeserializeResponse, which
 * picks a context resolver, a DI resolver or plain Newtonsoft. Most failures inside a request go
 * to ProcessException, which traces, logs and calls the overridable OnException hook, and the
 * request then yields null; non-OK statuses surface as ApiExceptionWithErrorCode. The higher-level
 * helpers build URLs from BaseUrl, turn that exception into returned ApiError values or tuples,
 * and log the rest.
 */
using RenleVik.ApiClient.Interfaces;
using RenleVik.ApiClient.Models;
using NorvoNia.Specials;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace RenleVik.ApiClient
{
	public class HttpClientHelper
	{
		/// <summary>
		/// Static, so switching it on enables System.Diagnostics.Trace output for every instance;
		/// Authorization header values are written as *** in those traces.
		/// </summary>
		public static bool IsDebug;

		/// <summary>
		/// Optional; when null, ProcessException and RequestWithOptionsAndErrors skip logging but
		/// still carry out their other steps.
		/// </summary>
		public ILogger Logger;

		public void SetContext(IInjectContext context)
		{
			// Once set, the wrapped context takes precedence over Resolver in DeserializeResponse.
			this.ContextResolver = new ContextResolver(context);
		}

		/// <summary>
		/// Appended as key=value query pairs to every URL sent through Request, via
		/// AddParametersToUrl; MultipartFormPost does not apply them.
		/// </summary>
		public Dictionary<string, string> AddUrlParameters = new Dictionary<string, string>();
		/// <summary>
		/// Sent on every request before the per-call headers, so a per-call header with the same
		/// key replaces the value from here; null or empty values are skipped.
		/// </summary>
		public Dictionary<string, string> AddHeaders = new Dictionary<string, string>();



		public HttpClientHelper()
		{
		}
	
		public HttpClientHelper(DIContractResolver resolver)
		{
			Resolver = resolver;
		}
	
		/// <summary>
		/// Used for deserialization only when no ContextResolver has been set.
		/// </summary>
		public DIContractResolver Resolver { get; set; }
	
		protected ContextResolver ContextResolver { get; set; }
	
		/// <summary>
		/// Invoked once per request by CreateClient, which does no null check and runs outside the
		/// error handling, so it must be set unless CreateClient is overridden.
		/// </summary>
		public Func<HttpClient> CreateHttpClient { get; set; }
		
		public virtual string BaseUrl { get; set; }

	

		/// <summary>
		/// Request and MultipartFormPost both get their client here, so an override changes the
		/// client for every call.
		/// </summary>
		protected virtual HttpClient CreateClient()
		{
			return CreateHttpClient.Invoke();
		}

		/// <summary>
		/// Null and empty strings come back unchanged; anything else is percent-encoded, so a b
		/// becomes a%20b.
		/// </summary>
		public static string Escape(string value)
		{
			return String.IsNullOrEmpty(value) ? value : Uri.EscapeDataString(value);
		}

		/// <summary>
		/// The compiler fills name with the calling member, so the call inside ProcessException
		/// yields ProcessException.
		/// </summary>
		public static String GetThisMethodName([CallerMemberName] string name = "")
		{
			return name;
		}


		/// <summary>
		/// Hook called last by ProcessException; empty here, so subclasses override it to react to
		/// errors.
		/// </summary>
		public virtual void OnException(Exception e)
		{

		}

		/// <summary>
		/// Invoked once per RequestWithOptionsAndErrors call; when unset, those requests run
		/// without cancellation.
		/// </summary>
		public Func<CancellationTokenSource> CancellationSource { get; set; }

		/// <summary>
		/// Contains no await, so its steps run to completion before control returns: optional
		/// trace, a critical log entry tagged with the name from GetThisMethodName, then
		/// OnException.
		/// </summary>
		public async void ProcessException(Exception e)
		{
			if (IsDebug) System.Diagnostics.Trace.WriteLine(e);

			Logger?.LogCritical(e, "API " + GetThisMethodName());
	
			OnException(e);
		}

		/// <summary>
		/// Sends bearerToken unchanged as the Authorization value; a null or empty token makes
		/// Request leave the header out. Returns null for 200, the server's ApiError when its body
		/// parses with a non-null ErrorCode, otherwise an ApiError holding the status code.
		/// </summary>
		public async Task<ApiError> PostForOkResult(string url, object dto, string bearerToken)
		{
			try
			{
				// Asking for ApiResponse makes Request hand back status and body for any status
				// code instead of throwing for non-OK ones.
				var response = await Request<ApiResponse>(HttpMethod.Post, url, dto,
					new KeyValuePair<string, string>("Authorization", bearerToken));
				// Null here means Request caught an exception and passed it to ProcessException;
				// the ApiException raised here goes to the catch below, is processed again and
				// rethrown.
				if (response == null)
					throw new ApiException($"Request failed for {url}");
				if (response.StatusCode == HttpStatusCode.OK)
					return null;

				var error = DeserializeResponse<ApiError>(response.Content);
				if (error != null && error.ErrorCode!=null)
				{
					return error;
				}

				// Example: a 500 whose body has no ErrorCode gives an ApiError with ErrorCode 500.
				return new ApiError() { ErrorCode = (int)response.StatusCode };
			}
			catch (Exception e)
			{
				// An ApiExceptionWithErrorCode becomes a returned error; anything else, including
				// a body that fails to parse as ApiError, is processed and rethrown.
				if (e is ApiExceptionWithErrorCode exceptionWithErrorCode)
				{
					return exceptionWithErrorCode.ApiError;
				}

				//some crap happened, pass it up
				ProcessException(e);

				throw e;
			}
		}

		/// <summary>
		/// Used only for debug traces; any exception while parsing, such as from text that isn't
		/// JSON, yields the fixed marker string instead.
		/// </summary>
		public static string PrettyJson(string unPrettyJson)
		{
			try
			{
				var jsonObj = JsonConvert.DeserializeObject(unPrettyJson);
				return JsonConvert.SerializeObject(jsonObj, Formatting.Indented);
			}
			catch (Exception e)
			{
				return "UNABLE TO DESERIALIZE";
			}
		}


		/// <summary>
		/// Runs at the start of each Request and MultipartFormPost, before the client is created
		/// and before AddHeaders and AddUrlParameters are read, so an override can still change
		/// them.
		/// </summary>
		protected virtual void OnCreatingClient()
		{

		}

		public async Task<TResult> Request<TResult>(CancellationTokenSource cancel, HttpMethod method,
			string url, dynamic fromBody, params KeyValuePair<string, string>[] headers) where TResult : class
		{
			return await Request<TResult>(method, url, fromBody, headers, cancel);
		}

		public async Task<TResult> Request<TResult>(HttpMethod method, string url, dynamic fromBody, params KeyValuePair<string, string>[] headers) where TResult : class
		{
			return await Request<TResult>(method, url, fromBody, headers, null);
		}

		/// <summary>
		/// Returns the deserialized body for 200, an ApiResponse for any status when TResult is
		/// ApiResponse, and null after exceptions inside the try; a non-OK status otherwise ends in
		/// ApiExceptionWithErrorCode thrown to the caller. headers must not be null, since it is
		/// enumerated directly.
		/// </summary>
		public async Task<TResult> Request<TResult>(HttpMethod method, string url, dynamic fromBody, KeyValuePair<string, string>[] headers, CancellationTokenSource cancel) where TResult : class
		{
			if (IsDebug)
				System.Diagnostics.Trace.WriteLine(
					$"[REQUEST] {String.Format("{0:mm:ss.ff}", DateTime.Now)} Started for {url}");

			if (IsDebug && cancel != null)
				System.Diagnostics.Trace.WriteLine(
					$"[REQUEST] {"Using cancellation token"}");

			string logHeader = "Headers:";

			TResult ret = default;

			await Task.Delay(10);

			OnCreatingClient();

			var myClient = CreateClient();

			// Done outside the try, so an exception here or in the header loops below reaches the
			// caller without going through ProcessException.
			url=AddParametersToUrl(url, AddUrlParameters);
				
			// Headers go onto the client's DefaultRequestHeaders rather than a request message, so
			// they apply to every later call made on this client object; Remove before Add
			// replaces an earlier value for the key instead of adding a second one.
			foreach (var pair in AddHeaders)
			{
				if (pair.Value != null)
				{
					if (!string.IsNullOrEmpty(pair.Value))
					{
						myClient.DefaultRequestHeaders.Remove(pair.Key);
						myClient.DefaultRequestHeaders.Add(pair.Key, pair.Value);
						if (IsDebug) logHeader += "\n" + pair.Key + " " + (string.Equals(pair.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ? "***" : pair.Value);
					}
				}
			}

			// Applied after AddHeaders, so a key given here wins over the same key there.
			foreach (var pair in headers)
			{
				if (pair.Value != null)
				{
					if (!string.IsNullOrEmpty(pair.Value))
					{
						myClient.DefaultRequestHeaders.Remove(pair.Key);
						myClient.DefaultRequestHeaders.Add(pair.Key, pair.Value);

						if (IsDebug) logHeader += "\n" + pair.Key + " " + (string.Equals(pair.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ? "***" : pair.Value);

						
					}
				}
			}
			
			// Created up front so the non-OK branch can attach an ApiError; the check after the
			// catch throws it only when that ApiError was set.
			var errorWithCode = new ApiExceptionWithErrorCode();

			try
			{
				// A relative or malformed url throws here, is handled by the catch, and the method
				// returns null.
				var uri = new Uri(url);

				HttpResponseMessage response;
				string content;
				if (method == HttpMethod.Post)
				{
					if (IsDebug)
						System.Diagnostics.Trace.WriteLine(fromBody != null
							? $"[API] POST to {uri} {logHeader}\n {PrettyJson(JsonConvert.SerializeObject(fromBody))}"
							: $"[API] POST to {uri} {logHeader}");

					HttpContent requestContent = null;

					if (fromBody != null)
					{
						// UTC, ISO 8601 dates; this unindented form is what gets sent, while the
						// indented one only goes to the trace.
						string json = JsonConvert.SerializeObject(fromBody, new JsonSerializerSettings()
						{
							DateTimeZoneHandling = DateTimeZoneHandling.Utc,
							DateFormatHandling = DateFormatHandling.IsoDateFormat
						});
						requestContent = new StringContent(json, Encoding.UTF8, "application/json");

                        if (cancel != null)
						{
							if (IsDebug)
								System.Diagnostics.Trace.WriteLine(
									$"[REQUEST] {"Using POST with cancellation token"}");

							// The send is not given the token; the loop checks it every 10 ms
							// while the task runs, and a cancellation throws
							// OperationCanceledException into the outer catch, so Request returns
							// null while the send goes on by itself.
							var sendTask = myClient.PostAsync(uri, requestContent);
							while (!sendTask.IsCompleted)
							{
								cancel.Token.ThrowIfCancellationRequested();
								await Task.Delay(10).ConfigureAwait(false);
							}

							response = await sendTask.ConfigureAwait(false);
						}
						else
						{
							response = await myClient.PostAsync(uri, requestContent);
						}
					}
					else
					{
						// With no body, a JsonContent is sent whose content type carries extra
						// charset and IEEE754Compatible parameters.
						var jsonContent = System.Net.Http.Json.JsonContent.Create(new System.Net.Http.Headers.MediaTypeHeaderValue("application/json"));
						jsonContent.Headers.ContentType.Parameters.Add(new System.Net.Http.Headers.NameValueHeaderValue("charset", "utf-8"));
						jsonContent.Headers.ContentType.Parameters.Add(new System.Net.Http.Headers.NameValueHeaderValue("IEEE754Compatible", "true"));

						if (cancel != null)
						{
							if (IsDebug)
								System.Diagnostics.Trace.WriteLine(
									$"[REQUEST] {"Using POST with cancellation token"}");

							var sendTask = myClient.PostAsync(uri, jsonContent);
							while (!sendTask.IsCompleted)
							{
								cancel.Token.ThrowIfCancellationRequested();
								await Task.Delay(10).ConfigureAwait(false);
							}

							response = await sendTask.ConfigureAwait(false);
						}
						else
						{
							response = await myClient.PostAsync(uri, jsonContent);
						}
					}

					
					content = response.Content.ReadAsStringAsync().Result;
				}
				else if (method == HttpMethod.Put)
				{
					if (IsDebug)
						System.Diagnostics.Trace.WriteLine(fromBody != null
							? $"[API] Put to {uri} {logHeader}\n {PrettyJson(JsonConvert.SerializeObject(fromBody))}"
							: $"[API] Put to {uri} {logHeader}");

					// Repeats the POST steps, body serialization and polling cancellation
					// included, with PutAsync.
					HttpContent requestContent = null;

					if (fromBody != null)
					{
						string json = JsonConvert.SerializeObject(fromBody, new JsonSerializerSettings()
						{
							DateTimeZoneHandling = DateTimeZoneHandling.Utc,
							DateFormatHandling = DateFormatHandling.IsoDateFormat
						});
						requestContent = new StringContent(json, Encoding.UTF8, "application/json");

						if (cancel != null)
						{
							if (IsDebug)
								System.Diagnostics.Trace.WriteLine(
									$"[REQUEST] {"Using Put with cancellation token"}");

							var sendTask = myClient.PutAsync(uri, requestContent);
							while (!sendTask.IsCompleted)
							{
								cancel.Token.ThrowIfCancellationRequested();
								await Task.Delay(10).ConfigureAwait(false);
							}

							response = await sendTask.ConfigureAwait(false);
						}
						else
						{
							response = await myClient.PutAsync(uri, requestContent);
						}
					}
					else
					{

						var jsonContent = System.Net.Http.Json.JsonContent.Create(new System.Net.Http.Headers.MediaTypeHeaderValue("application/json"));
						jsonContent.Headers.ContentType.Parameters.Add(new System.Net.Http.Headers.NameValueHeaderValue("charset", "utf-8"));
						jsonContent.Headers.ContentType.Parameters.Add(new System.Net.Http.Headers.NameValueHeaderValue("IEEE754Compatible", "true"));

						if (cancel != null)
						{
							if (IsDebug)
								System.Diagnostics.Trace.WriteLine(
									$"[REQUEST] {"Using Put with cancellation token"}");

							var sendTask = myClient.PutAsync(uri, jsonContent);
							while (!sendTask.IsCompleted)
							{
								cancel.Token.ThrowIfCancellationRequested();
								await Task.Delay(10).ConfigureAwait(false);
							}

							response = await sendTask.ConfigureAwait(false);
						}
						else
						{
							response = await myClient.PutAsync(uri, jsonContent);
						}
                    }
					
					content = response.Content.ReadAsStringAsync().Result;
				}
				else if (method == HttpMethod.Delete)
				{
					if (IsDebug)
						System.Diagnostics.Trace.WriteLine(fromBody != null
							? $"[API] DELETE to {uri} {logHeader}\n {PrettyJson(JsonConvert.SerializeObject(fromBody))}"
							: $"[API] DELETE to {uri} {logHeader}");

					// fromBody shows up only in the trace above; DeleteAsync sends no body.
					if (cancel != null)
					{
						if (IsDebug)
							System.Diagnostics.Trace.WriteLine(
								$"[REQUEST] {"Using DELETE with cancellation token"}");

						var sendTask = myClient.DeleteAsync(uri);
						while (!sendTask.IsCompleted)
						{
							cancel.Token.ThrowIfCancellationRequested();
							await Task.Delay(10).ConfigureAwait(false);
						}

						response = await sendTask.ConfigureAwait(false);
					}
					else
					{
						response = await myClient.DeleteAsync(uri);
					}

					content = await response.Content.ReadAsStringAsync();
				}
				else if (method == HttpMethod.Get)
				{
					if (IsDebug)
						System.Diagnostics.Trace.WriteLine(
							$"[API] GET from {uri} {logHeader}");
					
				
                    if (cancel != null)
					{
						if (IsDebug)
							System.Diagnostics.Trace.WriteLine(
								$"[REQUEST] {"Using GET with cancellation token"}");

						var sendTask = myClient.GetAsync(uri);
						while (!sendTask.IsCompleted)
						{
							cancel.Token.ThrowIfCancellationRequested();
							await Task.Delay(10).ConfigureAwait(false);
						}

						response = await sendTask.ConfigureAwait(false);
					}
					else
					{
						response = await myClient.GetAsync(uri);
					}

					content = await response.Content.ReadAsStringAsync();
				}
				else
				{
					// Any other method, such as PATCH, throws into the catch below, so the caller
					// gets null rather than this exception.
					throw new ApiException($"XAM Request Unsupported method {method}", method, url, 200);
				}

				if (IsDebug)
					System.Diagnostics.Trace.WriteLine(
						$"[REQUEST] {"Response:"}{response.StatusCode} at {url}");

				// The status check below is skipped, so callers asking for ApiResponse see non-OK
				// replies as data; the cast through object is needed because TResult is generic.
				if (typeof(TResult) == typeof(ApiResponse))
				{
					return (TResult)(object)new ApiResponse()
					{
						StatusCode = response.StatusCode,
						Content = content,
						Url = url,
						Method = method
					};
				}

				
			
				// Only 200 counts as success; a 201 or 204 takes the error branch.
				if (response.StatusCode == HttpStatusCode.OK)
				{
					try
					{
						ret = DeserializeResponse<TResult>(content);

						if (IsDebug)
							System.Diagnostics.Trace.WriteLine(
								$"[API] received from {uri} \n {PrettyJson(content)}");
					}
					catch (Exception e)
					{
						// This exception reaches the outer catch with ret still null, so a body
						// that fails to deserialize also yields null.
						throw new ApiException(
							$"Deserialization failed from {url}: {content.Left(512)}..");
					}
				}
				else
				{
					// Example: a 400 whose body parses to an ApiError with ErrorCode set is
					// attached unchanged and nothing is thrown inside the try; the check after the
					// catch throws it.
					ApiError apiError = null;
					try
					{
						//try as error, if blows up then its unknown error
						apiError = DeserializeResponse<ApiError>(content);
						if (apiError != null && apiError.ErrorCode!=null )
						{
							errorWithCode.ApiError = apiError;
							//this is a valid error from the API, pass it thru as is (:
						}
					}
					catch
					{

					}

					// This also runs when the ApiError parse threw, because the empty catch above
					// leaves errorWithCode.ApiError null. The ApiException thrown here goes to the outer
					// catch. errorWithCode.ApiError was just set, so the check after the try still throws
					// errorWithCode with a status-code error.
					if (errorWithCode.ApiError == null)
					{
						// For a 404, this ApiError is built from 404 and the raw body.
						errorWithCode.ApiError = new ApiError((int)response.StatusCode, content);
						//this is an unexpected error from the API
						throw new ApiException(
							$"Unexpected result: {response.StatusCode} {content}", method, url, (int)response.StatusCode);
					}
				}

				if (IsDebug)
					System.Diagnostics.Trace.WriteLine(
						$"[REQUEST] {String.Format("{0:mm:ss.ff}", DateTime.Now)} success for {GetType().FullName}");
			}
	
			catch (Exception e)
			{
				ProcessException(e);
			}

			// Thrown after the catch, so it reaches the caller instead of ending in
			// ProcessException.
			if (errorWithCode.ApiError != null)
			{
				throw errorWithCode;
			}
			return ret;
		}


		/// <summary>
		/// Order of precedence: the ContextResolver from SetContext, then Resolver, then plain
		/// JsonConvert; exceptions from any of them go to the caller of this method.
		/// </summary>
		public TResult DeserializeResponse<TResult>(string content) where TResult : class
		{
			TResult ret = default;

			if (ContextResolver != null)
			{
				ret = content.DeserializeObject<TResult>(ContextResolver);
			}
			else if (Resolver != null)
			{
				ret = content.DeserializeObject<TResult>(Resolver);

			}
			else
			{
				ret = JsonConvert.DeserializeObject<TResult>(content);
			}

			return ret;

		}


		/// <summary>
		/// Posts prebuilt HttpContent. Unlike Request, it applies no AddUrlParameters and has no
		/// cancellation, and any non-OK status or failure is processed and turns into null;
		/// ApiResponse as TResult still returns status and body for any status.
		/// </summary>
		protected async Task<TResult> MultipartFormPost<TResult>(string url, HttpContent encodedContent, params KeyValuePair<string, string>[] headers) where TResult : class
		{
			HttpMethod method = HttpMethod.Post;


			if (IsDebug)
				System.Diagnostics.Trace.WriteLine(
					$"[REQUEST] {String.Format("{0:mm:ss.ff}", DateTime.Now)} Started for {GetType().FullName}");

			TResult ret = default;

			await Task.Delay(10);

			OnCreatingClient();

			var myClient = CreateClient();
		

			foreach (var pair in AddHeaders)
			{
				if (!string.IsNullOrEmpty(pair.Value))
				{
					myClient.DefaultRequestHeaders.Remove(pair.Key);
					myClient.DefaultRequestHeaders.Add(pair.Key, pair.Value);
				}
			}


			foreach (var pair in headers)
			{
				if (!string.IsNullOrEmpty(pair.Value))
				{
					myClient.DefaultRequestHeaders.Remove(pair.Key);
					myClient.DefaultRequestHeaders.Add(pair.Key, pair.Value);
				}
			}
			

			try
			{
				var uri = new Uri(url);

				
				
				var response = await myClient.PostAsync(uri, encodedContent);

				var content = response.Content.ReadAsStringAsync().Result;

				if (typeof(TResult) == typeof(ApiResponse)) //check if response content should be passed back
				{
					return (TResult)(object)new ApiResponse()
					{
						StatusCode = response.StatusCode,
						Content = content,
						Url = url,
						Method = method
					};
				}

				if (response.StatusCode == HttpStatusCode.OK)
				{
					ret = DeserializeResponse<TResult>(content);
				}
				else
				{
					throw new ApiException($"Unexpected result: {response.StatusCode} {content}");
				}
			}

			catch (Exception e)
			{
				if (IsDebug)
					System.Diagnostics.Trace.WriteLine(
						$"[REQUEST] {($"{String.Format("{0:mm:ss.ff}", DateTime.Now)} ERROR for {GetType().FullName} {e.Message}")}");
				ProcessException(e);
			}

			// Also runs after an error was caught above.
			if (IsDebug)
				System.Diagnostics.Trace.WriteLine(
					$"[REQUEST] {String.Format("{0:mm:ss.ff}", DateTime.Now)} success for {GetType().FullName}");

			return ret;
		}	


		public static string AddParametersToUrl(string url, Dictionary<string, string> parameters)
		{
			bool hasParam = false;
			if (!url.Contains("?"))
			{
				url += "?";
			}
			else
			{
				hasParam = true;
			}
			
			foreach (var pair in parameters)
			{
				if (hasParam) url += "&";
				url += pair.Key + "=" + pair.Value;
				hasParam = true;
			}

			return url;
		}
		

		/// <summary>
		/// Returns (result, null) on success and (null, error) when Request throws
		/// ApiExceptionWithErrorCode; any other failure is logged and the tuple carries whatever
		/// result was obtained, null when Request returned null.
		/// </summary>
		public async Task<(T, ApiError)> RequestWithOptionsAndErrors<T>(HttpMethod method, string sub, dynamic options) where T : class
		{
			string methodName = method.ToString();
			var url = BaseUrl + "/" + sub;

			T res = null;

			try
			{
				// A new source on each call when CancellationSource is set; otherwise null and no
				// cancellation.
				var cancel = CancellationSource?.Invoke();

				res = await Request<T>(cancel, method, url, options);

				if (res == null)
				{
					throw new Exception("[API] " + methodName + " Request Failed");
				}


				//for cloud functions that return IWithErrorDto, this is used
				if (res is IWithErrorDto errorResult && errorResult.ErrorCode > 0)
				{
					// res is already set, so after logging this error the tuple still returns the
					// result with its error fields.
					throw new Exception(errorResult.ErrorMessage);
				}
			}
			catch (Exception e)
			{
				//for local api that return IWithErrorDto to avoid the throw
				if (e is ApiExceptionWithErrorCode apiExceptionWithErrorCode)
				{
					return (null, apiExceptionWithErrorCode.ApiError);
				}

				//otherwise handle as usual for uncaught exceptions

				var serialized = JsonConvert.SerializeObject(options);
				var serializedResult = "";
				if(res!=null) serializedResult=JsonConvert.SerializeObject(res);
				
				var error = new Exception($"{methodName} {url} {serialized} => {serializedResult}",e);

				Logger?.LogError(error, "API " + sub);
			}

			return (res, null);
		}
	
		
		/// <summary>
		/// GET with no body; the tuple comes straight from RequestWithOptionsAndErrors.
		/// </summary>
		public async Task<(T, ApiError)> GetWithErrors<T>(string sub) where T : class
		{
			return await RequestWithOptionsAndErrors<T>(HttpMethod.Get, sub, null);
		}

		/// <summary>
		/// Drops the ApiError, so a non-OK status also gives null; a result implementing IFromDto
		/// has Init called before it is returned.
		/// </summary>
		public async Task<T> GetModel<T>(string sub) where T : class
		{
			T result = null;

			try
			{
				(result, _) = await GetWithErrors<T>(sub);
				if (result is IFromDto dto)
				{
					dto.Init();
				}


			}
			catch (Exception e)
			{
				ProcessException(e);
			}

			return await Task.FromResult(result);
		}

		/// <summary>
		/// Sends options as the body of a POST. An ApiError from the reply is rethrown as
		/// ApiException with sub rather than the full URL and ErrorCode 0 when it is null; that
		/// throw sits outside the try, so it reaches the caller.
		/// </summary>
		public async Task<T> GetModel<T>(string sub, object options) where T : class
		{
			var withError = ((T)null, (ApiError)null);

			try
			{
				withError = await RequestWithOptionsAndErrors<T>(HttpMethod.Post, sub, options);
				if (withError.Item1 is IFromDto dto)
				{
					dto.Init();
				}
			}
			catch (Exception e)
			{
				ProcessException(e);
			}

			if (withError.Item2!=null)
			{
				throw new ApiException(withError.Item2.ErrorMessage, HttpMethod.Post, sub, withError.Item2.ErrorCode??0);
			}

			return await Task.FromResult(withError.Item1);
		}


		/// <summary>
		/// true when PostForOkResult returns null or an ErrorCode of 0 or 200; any other code or an
		/// exception gives false, and exceptions are processed here again after PostForOkResult
		/// processed and rethrew them.
		/// </summary>
		public async Task<bool> SendModel(string sub, object options)
		{
			var url = BaseUrl + "/" + sub;
			try
			{
				var error = await PostForOkResult(url, options);
				if (error == null)
					return true;
				if (error.ErrorCode == 0 || error.ErrorCode == 200) return true;
			}
			catch (Exception e)
			{
				ProcessException(e);
			}

			return false;
		}

		/// <summary>
		/// Same flow as the token overload, but without an Authorization header.
		/// </summary>
		public async Task<ApiError> PostForOkResult(string url, object dto)
		{
			try
			{
				var response = await Request<ApiResponse>(HttpMethod.Post, url, dto);
				if (response == null)
					throw new ApiException($"Request failed for {url}");
				if (response.StatusCode == HttpStatusCode.OK)
					return null;

				var error = DeserializeResponse<ApiError>(response.Content);

				if (error != null)
				{
					if (error.ErrorCode!=null)
                    {
						return error;
					}
				}

				return new ApiError() {ErrorCode = (int)response.StatusCode};
			}
			catch (Exception e)
			{
				if (e is ApiExceptionWithErrorCode exceptionWithErrorCode)
				{
					return exceptionWithErrorCode.ApiError;
				}

				//some crap happened, pass it up
				ProcessException(e);

				throw e;
			}
		}

		/// <summary>
		/// DELETE counterpart of PostForOkResult: null for 200, the parsed ApiError when it has an
		/// ErrorCode, else an ApiError with the status code such as 404; other exceptions are
		/// processed and rethrown.
		/// </summary>
		public async Task<ApiError> DeleteForOkResult(string url)
		{
			try
			{
				var response = await Request<ApiResponse>(HttpMethod.Delete, url, null);
				if (response == null)
					throw new ApiException($"Request failed for {url}");
				if (response.StatusCode == HttpStatusCode.OK)
					return null;

				var error = DeserializeResponse<ApiError>(response.Content);
				if (error != null)
				{
					if (error.ErrorCode != null)
					{
						return error;
					}
				}

				return new ApiError() { ErrorCode = (int)response.StatusCode };
			}
			catch (Exception e)
			{
				if (e is ApiExceptionWithErrorCode exceptionWithErrorCode)
				{
					return exceptionWithErrorCode.ApiError;
				}

				//some crap happened, pass it up
				ProcessException(e);

				throw e;
			}
		}
	}
}
