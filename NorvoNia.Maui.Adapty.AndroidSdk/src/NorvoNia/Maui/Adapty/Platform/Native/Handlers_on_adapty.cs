using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.utils']/interface[@name='AdaptyLogHandler']"
	[Register ("com/adapty/utils/AdaptyLogHandler", "", "NorvoNia.Maui.Adapty.Platform.Native.IAdaptyLogHandlerInvoker")]
	public interface IAdaptyLogHandler : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.utils']/interface[@name='AdaptyLogHandler']/method[@name='onLogMessageReceived' and count(parameter)=2 and parameter[1][@type='com.adapty.utils.AdaptyLogLevel'] and parameter[2][@type='java.lang.String']]"
		[Register ("onLogMessageReceived", "(Lcom/adapty/utils/AdaptyLogLevel;Ljava/lang/String;)V", "GetOnLogMessageReceived_Lcom_adapty_utils_AdaptyLogLevel_Ljava_lang_String_Handler:NorvoNia.Maui.Adapty.Platform.Native.IAdaptyLogHandlerInvoker, NorvoNia.Maui.Adapty.AndroidSdk")]
		void OnLogMessageReceived (AdaptyLogLevel level, string? message);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.utils']/interface[@name='Callback']"
	[Register ("com/adapty/utils/Callback", "", "NorvoNia.Maui.Adapty.Platform.Native.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.utils']/interface[@name='Callback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:NorvoNia.Maui.Adapty.Platform.Native.ICallbackInvoker, NorvoNia.Maui.Adapty.AndroidSdk")]
		void OnResult (Java.Lang.Object? result);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.utils']/interface[@name='ErrorCallback']"
	[Register ("com/adapty/utils/ErrorCallback", "", "NorvoNia.Maui.Adapty.Platform.Native.IErrorCallbackInvoker")]
	public interface IErrorCallback : ICallback, IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.utils']/interface[@name='ErrorCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.adapty.errors.AdaptyError']]"
		[Register ("onResult", "(Lcom/adapty/errors/AdaptyError;)V", "GetOnResult_Lcom_adapty_errors_AdaptyError_Handler:NorvoNia.Maui.Adapty.Platform.Native.IErrorCallbackInvoker, NorvoNia.Maui.Adapty.AndroidSdk")]
		void OnResult (AdaptyError? result);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.listeners']/interface[@name='OnProfileUpdatedListener']"
	[Register ("com/adapty/listeners/OnProfileUpdatedListener", "", "NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerInvoker")]
	public interface IOnProfileUpdatedListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.listeners']/interface[@name='OnProfileUpdatedListener']/method[@name='onProfileReceived' and count(parameter)=1 and parameter[1][@type='com.adapty.models.AdaptyProfile']]"
		[Register ("onProfileReceived", "(Lcom/adapty/models/AdaptyProfile;)V", "GetOnProfileReceived_Lcom_adapty_models_AdaptyProfile_Handler:NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerInvoker, NorvoNia.Maui.Adapty.AndroidSdk")]
		void OnProfileReceived (AdaptyProfile profile);

	}
}
