/*
 * Maps Java class names in the org/tensorflow/lite/gpu package to .NET types for the Android
 * runtime's TypeManager. RegisterPackages registers a converter for that package, and the
 * converter resolves each class name through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{ "org/tensorflow/lite/gpu" },
					new[]{ new Converter<string, Type> (lookup_org_tensorflow_lite_gpu_package) });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when no mapping matches; otherwise Type.GetType loads the named .NET
			// type.
			return t == null ? null : Type.GetType (t);
		}

		static string[]? package_org_tensorflow_lite_gpu_mappings;

		static Type? lookup_org_tensorflow_lite_gpu_package (string klass)
		{
			// The table is built on the first lookup and reused on every later call.
			if (package_org_tensorflow_lite_gpu_mappings == null) {
				package_org_tensorflow_lite_gpu_mappings = new string[] {
					"org/tensorflow/lite/gpu/GpuDelegateFactory:NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory",
					"org/tensorflow/lite/gpu/GpuDelegateFactory$Options:NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory/Options",
					"org/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend:NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory/Options/GpuBackend",
				};
			}
			return Lookup (package_org_tensorflow_lite_gpu_mappings, klass);
		}
	}
}
