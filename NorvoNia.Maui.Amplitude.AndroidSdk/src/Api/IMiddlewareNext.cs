/*
 * Binds the Java interface that IMiddleware.Run receives as its second argument, and its only
 * method takes a MiddlewarePayload.
 */
namespace Com.Amplitude.Api {
	[global::Android.Runtime.Register ("com/amplitude/api/MiddlewareNext", "", "Com.Amplitude.Api.IMiddlewareNextInvoker")]
	public interface IMiddlewareNext : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Shares the Java name run with IMiddleware.Run but has a one-argument JNI signature, so
		/// each is bound through its own invoker.
		/// </summary>
		[global::Android.Runtime.Register ("run", "(Lcom/amplitude/api/MiddlewarePayload;)V", "GetRun_Lcom_amplitude_api_MiddlewarePayload_Handler:Com.Amplitude.Api.IMiddlewareNextInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void Run (global::Com.Amplitude.Api.MiddlewarePayload p0);

	}
}
