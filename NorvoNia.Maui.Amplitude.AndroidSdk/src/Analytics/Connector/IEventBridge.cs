/*
 * Declares the managed view of a Java event bridge: LogEvent hands an AnalyticsEvent to the Java
 * side, and SetEventReceiver registers a receiver for events.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Analytics.Connector
{
	[Register("com/amplitude/analytics/connector/EventBridge", "", "Com.Amplitude.Analytics.Connector.IEventBridgeInvoker")]
	public interface IEventBridge : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register("logEvent", "(Lcom/amplitude/analytics/connector/AnalyticsEvent;)V", "GetLogEvent_Lcom_amplitude_analytics_connector_AnalyticsEvent_Handler:Com.Amplitude.Analytics.Connector.IEventBridgeInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void LogEvent(AnalyticsEvent e);

		/// <summary>
		/// The receiver is a Kotlin one-argument function object, so any managed callback passed
		/// here must implement IFunction1.
		/// </summary>
		[Register("setEventReceiver", "(Lkotlin/jvm/functions/Function1;)V", "GetSetEventReceiver_Lkotlin_jvm_functions_Function1_Handler:Com.Amplitude.Analytics.Connector.IEventBridgeInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void SetEventReceiver(Kotlin.Jvm.Functions.IFunction1 receiver);
	}
}
