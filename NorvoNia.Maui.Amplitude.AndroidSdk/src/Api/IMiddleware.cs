/*
 * Binds a Java middleware interface whose implementation receives a payload together with an
 * IMiddlewareNext, and that object's own Run takes only the payload.
 */
namespace Com.Amplitude.Api {
	[global::Android.Runtime.Register ("com/amplitude/api/Middleware", "", "Com.Amplitude.Api.IMiddlewareInvoker")]
	public interface IMiddleware : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Both parameters are declared non-nullable here, unlike the string and database arguments
		/// of the other callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("run", "(Lcom/amplitude/api/MiddlewarePayload;Lcom/amplitude/api/MiddlewareNext;)V", "GetRun_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_Handler:Com.Amplitude.Api.IMiddlewareInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void Run (global::Com.Amplitude.Api.MiddlewarePayload p0, global::Com.Amplitude.Api.IMiddlewareNext p1);

	}
}
