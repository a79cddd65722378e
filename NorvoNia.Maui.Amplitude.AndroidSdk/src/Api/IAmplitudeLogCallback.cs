/*
 * Binds a Java logging callback interface so that a .NET implementation can receive error reports
 * raised on the Java side.
 */
namespace Com.Amplitude.Api {
	[global::Android.Runtime.Register ("com/amplitude/api/AmplitudeLogCallback", "", "Com.Amplitude.Api.IAmplitudeLogCallbackInvoker")]
	public interface IAmplitudeLogCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Matches the Java onError(String, String) signature: both arguments arrive as nullable
		/// .NET strings, and the handler is looked up on the invoker class named here.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amplitude.Api.IAmplitudeLogCallbackInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void OnError (string? p0, string? p1);

	}
}
