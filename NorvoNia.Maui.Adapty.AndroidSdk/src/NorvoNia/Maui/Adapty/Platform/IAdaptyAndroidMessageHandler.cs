using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.maui']/interface[@name='AdaptyAndroidMessageHandler']"
	[Register ("com/adapty/maui/AdaptyAndroidMessageHandler", "", "NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidMessageHandlerInvoker")]
	public interface IAdaptyAndroidMessageHandler : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.maui']/interface[@name='AdaptyAndroidMessageHandler']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onMessage", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnMessage_Ljava_lang_String_Ljava_lang_String_Handler:NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidMessageHandlerInvoker, NorvoNia.Maui.Adapty.AndroidSdk")]
		void OnMessage (string? p0, string? p1);
	}
}
