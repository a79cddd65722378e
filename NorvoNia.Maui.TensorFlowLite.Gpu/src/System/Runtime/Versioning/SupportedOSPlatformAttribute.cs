namespace System.Runtime.Versioning
{
	using System.Diagnostics;

	/// <summary>Indicates that a type, method, or field is intended for use on a specific platform.</summary>
	[ConditionalAttribute("NEVER")]
	[AttributeUsage(
		AttributeTargets.Assembly |
		AttributeTargets.Class |
		AttributeTargets.Constructor |
		AttributeTargets.Enum |
		AttributeTargets.Event |
		AttributeTargets.Field |
		AttributeTargets.Interface |
		AttributeTargets.Method |
		AttributeTargets.Module |
		AttributeTargets.Property |
		AttributeTargets.Struct,
		AllowMultiple = true,
		Inherited = false)]
	sealed class SupportedOSPlatformAttribute : Attribute
	{
		/// <summary>Initializes a new instance of the <see cref="T:System.Runtime.Versioning.SupportedOSPlatformAttribute" /> class.</summary>
		/// <param name="platformName">Platform identifier that is supported by a API.</param>
		public SupportedOSPlatformAttribute(string platformName)
		{
		}
	}
}
