/*
 * Binds a Java callback interface so that .NET code can implement it and receive a device ID
 * string from the Java side.
 */
namespace Com.Amplitude.Api {
	[global::Android.Runtime.Register ("com/amplitude/api/AmplitudeDeviceIdCallback", "", "Com.Amplitude.Api.IAmplitudeDeviceIdCallbackInvoker")]
	public interface IAmplitudeDeviceIdCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Maps the Java onDeviceIdReady(String) method onto this one, and the argument is typed as
		/// a nullable string.
		/// </summary>
		[global::Android.Runtime.Register ("onDeviceIdReady", "(Ljava/lang/String;)V", "GetOnDeviceIdReady_Ljava_lang_String_Handler:Com.Amplitude.Api.IAmplitudeDeviceIdCallbackInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void OnDeviceIdReady (string? p0);

	}
}
