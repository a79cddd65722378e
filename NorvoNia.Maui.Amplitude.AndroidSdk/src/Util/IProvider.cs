/*
 * Binds a generic Java provider interface, and the JavaTypeParameters attribute records its type
 * parameter T, which the binding erases.
 */
namespace Com.Amplitude.Util {
	[global::Android.Runtime.Register ("com/amplitude/util/Provider", "", "Com.Amplitude.Util.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Because T is erased to java.lang.Object, callers get a nullable Java.Lang.Object and
		// must convert it themselves.
		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Amplitude.Util.IProviderInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		global::Java.Lang.Object? Get ();

	}
}
