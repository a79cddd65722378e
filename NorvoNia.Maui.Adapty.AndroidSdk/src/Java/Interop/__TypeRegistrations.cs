/*
 * Resolves Java class names in the com/adapty packages to managed binding types for the Android
 * runtime. RegisterPackages gives TypeManager eight package prefixes, each paired with one lookup
 * delegate. When the runtime later needs the managed type for a Java class in one of those
 * packages, it calls the matching delegate. That delegate builds its package's table of
 * "javaName:managedName" strings on first use and caches it in a static field. It then passes the
 * table and the requested name to Lookup, which asks TypeManager for the managed name and turns it
 * into a Type through reflection.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {

	/// <summary>
	/// Has no instance state: every member is static, and the only mutable state is the eight
	/// mapping arrays below, each filled on first use.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until the first lookup in its package, so a package whose classes
		/// are never resolved never allocates its strings. Only the matching lookup_ method reads
		/// or writes each field.
		/// </summary>
		static string[] package_com_adapty_mappings;
		static string[] package_com_adapty_errors_mappings;
		static string[] package_com_adapty_internal_data_cache_mappings;
		static string[] package_com_adapty_internal_data_cloud_mappings;
		static string[] package_com_adapty_internal_utils_mappings;
		static string[] package_com_adapty_maui_mappings;
		static string[] package_com_adapty_models_mappings;
		static string[] package_com_adapty_utils_mappings;

		/// <summary>
		/// The lookup delegates are reachable only after this call, because it is the only place
		/// the runtime learns of them. The call itself builds none of the mapping tables.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Prefixes use slashes, the same separator as the Java names inside the tables; for
			// example, com/adapty/models covers com/adapty/models/AdaptyProfile.
			var packages = new string[] {
				"com/adapty",
				"com/adapty/errors",
				"com/adapty/internal/data/cache",
				"com/adapty/internal/data/cloud",
				"com/adapty/internal/utils",
				"com/adapty/maui",
				"com/adapty/models",
				"com/adapty/utils",
			};
			// Paired with packages by position: the delegate at index i serves the prefix at index
			// i. Inserting or reordering a package in one array but not the other would send
			// lookups to the wrong table. Both arrays hold eight entries.
			var lookups = new Converter<string, Type>[] {
				lookup_com_adapty_package,
				lookup_com_adapty_errors_package,
				lookup_com_adapty_internal_data_cache_package,
				lookup_com_adapty_internal_data_cloud_package,
				lookup_com_adapty_internal_utils_package,
				lookup_com_adapty_maui_package,
				lookup_com_adapty_models_package,
				lookup_com_adapty_utils_package,
			};
			// TypeManager is the Android runtime's type registry. After this call it can route a
			// Java class name under one of these prefixes to the paired delegate.
			TypeManager.RegisterPackages (packages, lookups);
		}

		/// <summary>
		/// IL2057 is the trimming warning raised when Type.GetType receives a string the analyzer
		/// cannot see. The names here come from runtime tables, so the warning is silenced instead
		/// of the trimmer tracing the mapped types from this call.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// Gives the managed-name half of the entry matching javaType, or null when nothing
			// matches. In the null case the method returns null without calling reflection.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// The managed names carry no assembly qualifier, so Type.GetType searches only the
			// calling assembly and the core library. It returns null rather than throwing when no
			// type matches, so a mapped type resolves here only if it is defined in one of those
			// assemblies.
			return managedType == null ? null : Type.GetType (managedType);
		}

		/// <summary>
		/// Example: the first request for com/adapty/Adapty builds the two-entry table below, then
		/// Lookup matches the first entry and resolves NorvoNia.Maui.Adapty.Platform.Native.Adapty.
		/// A name with no entry, such as com/adapty/Other, yields null.
		/// </summary>
		static Type lookup_com_adapty_package (string klass)
		{
			// The null check means the table is built on the first call and the cached array is
			// reused after that. Two threads arriving together could each build a table, but both
			// would hold identical entries, so either assignment gives the same lookups.
			if (package_com_adapty_mappings == null) {
				// Each entry is the Java name, a colon, then the managed type name. The left side
				// is the full slash-separated Java name, including the package, not just the
				// simple class name.
				package_com_adapty_mappings = new string[] {
					"com/adapty/Adapty:NorvoNia.Maui.Adapty.Platform.Native.Adapty",
					"com/adapty/BuildConfig:NorvoNia.Maui.Adapty.Platform.Native.BuildConfig",
				};
			}
			// Hands off to the shared Lookup, so every package handles misses and reflection the
			// same way.
			return Lookup (package_com_adapty_mappings, klass);
		}

		/// <summary>
		/// Maps the error type and its code type from the errors subpackage, using the same
		/// build-once-then-cache pattern as the root package.
		/// </summary>
		static Type lookup_com_adapty_errors_package (string klass)
		{
			if (package_com_adapty_errors_mappings == null) {
				package_com_adapty_errors_mappings = new string[] {
					"com/adapty/errors/AdaptyError:NorvoNia.Maui.Adapty.Platform.Native.AdaptyError",
					"com/adapty/errors/AdaptyErrorCode:NorvoNia.Maui.Adapty.Platform.Native.AdaptyErrorCode",
				};
			}
			return Lookup (package_com_adapty_errors_mappings, klass);
		}

		/// <summary>
		/// A single-entry table. Names ending in Kt are the classes Kotlin generates for a source
		/// file's top-level declarations, and each has its own managed type.
		/// </summary>
		static Type lookup_com_adapty_internal_data_cache_package (string klass)
		{
			if (package_com_adapty_internal_data_cache_mappings == null) {
				package_com_adapty_internal_data_cache_mappings = new string[] {
					"com/adapty/internal/data/cache/CacheKeysKt:NorvoNia.Maui.Adapty.Platform.Native.CacheKeysKt",
				};
			}
			return Lookup (package_com_adapty_internal_data_cache_mappings, klass);
		}

		/// <summary>
		/// Like the cache package, this holds a single entry for a Kotlin file-level class.
		/// </summary>
		static Type lookup_com_adapty_internal_data_cloud_package (string klass)
		{
			if (package_com_adapty_internal_data_cloud_mappings == null) {
				package_com_adapty_internal_data_cloud_mappings = new string[] {
					"com/adapty/internal/data/cloud/StoreManagerKt:NorvoNia.Maui.Adapty.Platform.Native.StoreManagerKt",
				};
			}
			return Lookup (package_com_adapty_internal_data_cloud_mappings, klass);
		}

		/// <summary>
		/// Lists two file-level classes from internal utils; any other class requested under this
		/// prefix resolves to null.
		/// </summary>
		static Type lookup_com_adapty_internal_utils_package (string klass)
		{
			if (package_com_adapty_internal_utils_mappings == null) {
				package_com_adapty_internal_utils_mappings = new string[] {
					"com/adapty/internal/utils/LibraryGroupInternalsKt:NorvoNia.Maui.Adapty.Platform.Native.LibraryGroupInternalsKt",
					"com/adapty/internal/utils/UtilsKt:NorvoNia.Maui.Adapty.Platform.Native.UtilsKt",
				};
			}
			return Lookup (package_com_adapty_internal_utils_mappings, klass);
		}

		/// <summary>
		/// This package has its own BuildConfig, separate from com/adapty/BuildConfig. The full
		/// Java names differ, so each resolves to a different managed type.
		/// </summary>
		static Type lookup_com_adapty_maui_package (string klass)
		{
			if (package_com_adapty_maui_mappings == null) {
				// The classes in this package bind to NorvoNia.Maui.Adapty.Platform rather than
				// Platform.Native, unlike every other package here.
				package_com_adapty_maui_mappings = new string[] {
					"com/adapty/maui/AdaptyAndroidWrapper:NorvoNia.Maui.Adapty.Platform.AdaptyAndroidWrapper",
					"com/adapty/maui/AdaptyConstants:NorvoNia.Maui.Adapty.Platform.AdaptyConstants",
					"com/adapty/maui/BuildConfig:NorvoNia.Maui.Adapty.Platform.BuildConfig",
				};
			}
			// Looks up a name in the maui table, which maps to the Platform namespace rather than
			// Platform.Native.
			return Lookup (package_com_adapty_maui_mappings, klass);
		}

		/// <summary>
		/// The largest table. On the Java side nested classes are joined by '$'; the managed names
		/// join the same levels with '/'. So com/adapty/models/AdaptyProfile$Gender pairs with
		/// NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile/Gender.
		/// </summary>
		static Type lookup_com_adapty_models_package (string klass)
		{
			if (package_com_adapty_models_mappings == null) {
				// Entries run in ordinal order of their Java names, with each nested class placed
				// directly after its outer class. Adding new lines in that same order keeps this
				// table consistent with the others.
				package_com_adapty_models_mappings = new string[] {
					"com/adapty/models/AdaptyAttributionSource:NorvoNia.Maui.Adapty.Platform.Native.AdaptyAttributionSource",
					"com/adapty/models/AdaptyEligibility:NorvoNia.Maui.Adapty.Platform.Native.AdaptyEligibility",
					"com/adapty/models/AdaptyPaywall:NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywall",
					"com/adapty/models/AdaptyPaywallProduct:NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywallProduct",
					"com/adapty/models/AdaptyPaywallProduct$Price:NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywallProduct/Price",
					"com/adapty/models/AdaptyPeriodUnit:NorvoNia.Maui.Adapty.Platform.Native.AdaptyPeriodUnit",
					"com/adapty/models/AdaptyProductDiscountPhase:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductDiscountPhase",
					"com/adapty/models/AdaptyProductDiscountPhase$PaymentMode:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductDiscountPhase/PaymentMode",
					"com/adapty/models/AdaptyProductSubscriptionDetails:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails",
					"com/adapty/models/AdaptyProductSubscriptionDetails$RenewalType:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails/RenewalType",
					"com/adapty/models/AdaptyProductSubscriptionPeriod:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionPeriod",
					"com/adapty/models/AdaptyProfile:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile",
					"com/adapty/models/AdaptyProfile$AccessLevel:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile/AccessLevel",
					"com/adapty/models/AdaptyProfile$Date:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile/Date",
					"com/adapty/models/AdaptyProfile$Gender:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile/Gender",
					"com/adapty/models/AdaptyProfile$NonSubscription:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile/NonSubscription",
					"com/adapty/models/AdaptyProfile$Subscription:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile/Subscription",
					"com/adapty/models/AdaptyProfileParameters:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters",
					"com/adapty/models/AdaptyProfileParameters$Builder:NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters/Builder",
					"com/adapty/models/AdaptySubscriptionUpdateParameters:NorvoNia.Maui.Adapty.Platform.Native.AdaptySubscriptionUpdateParameters",
					"com/adapty/models/AdaptySubscriptionUpdateParameters$ReplacementMode:NorvoNia.Maui.Adapty.Platform.Native.AdaptySubscriptionUpdateParameters/ReplacementMode",
					"com/adapty/models/AdaptyViewConfiguration:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration",
					"com/adapty/models/AdaptyViewConfiguration$Asset:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Color:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Color",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Filling:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Filling",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Font:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Font",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Gradient:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Gradient",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Points:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Gradient/Points",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Gradient/Type",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Value:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Gradient/Value",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Image:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Image",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Image/Dimension",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Image/ScaleType",
					"com/adapty/models/AdaptyViewConfiguration$Asset$Image$WhenMappings:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Asset/Image/WhenMappings",
					"com/adapty/models/AdaptyViewConfiguration$Component:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button$Action:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button/Action",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button$Action$Close:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button/Action/Close",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button$Action$Custom:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button/Action/Custom",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button$Action$OpenUrl:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button/Action/OpenUrl",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button$Action$Restore:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button/Action/Restore",
					"com/adapty/models/AdaptyViewConfiguration$Component$Button$Align:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Button/Align",
					"com/adapty/models/AdaptyViewConfiguration$Component$CustomObject:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/CustomObject",
					"com/adapty/models/AdaptyViewConfiguration$Component$Reference:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Reference",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$Border:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/Border",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/CornerRadius",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$Different:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/CornerRadius/Different",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$None:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/CornerRadius/None",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$Same:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/CornerRadius/Same",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/Type",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Circle:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/Type/Circle",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$RectWithArc:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/Type/RectWithArc",
					"com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Rectangle:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Shape/Type/Rectangle",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/BulletedText",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/BulletedText/Bullet",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$ImageBullet:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/BulletedText/ImageBullet",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$TextBullet:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/BulletedText/TextBullet",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/Image",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$NewLine:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/NewLine",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/Space",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Item/Text",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Multiple:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Multiple",
					"com/adapty/models/AdaptyViewConfiguration$Component$Text$Single:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Component/Text/Single",
					"com/adapty/models/AdaptyViewConfiguration$FeatureBlock:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/FeatureBlock",
					"com/adapty/models/AdaptyViewConfiguration$FeatureBlock$Type:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/FeatureBlock/Type",
					"com/adapty/models/AdaptyViewConfiguration$FooterBlock:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/FooterBlock",
					"com/adapty/models/AdaptyViewConfiguration$HorizontalAlign:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/HorizontalAlign",
					"com/adapty/models/AdaptyViewConfiguration$Localization:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Localization",
					"com/adapty/models/AdaptyViewConfiguration$ProductBlock:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/ProductBlock",
					"com/adapty/models/AdaptyViewConfiguration$ProductBlock$Type:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/ProductBlock/Type",
					"com/adapty/models/AdaptyViewConfiguration$Style:NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration/Style",
				};
			}
			// Any models class that is not listed, such as a nested type with no entry, returns
			// null here until a line for it is added above.
			return Lookup (package_com_adapty_models_mappings, klass);
		}

		/// <summary>
		/// Covers the log level, the result wrapper with its Error and Success cases, and the
		/// immutable collection types, including the nested Entry of ImmutableMap.
		/// </summary>
		static Type lookup_com_adapty_utils_package (string klass)
		{
			if (package_com_adapty_utils_mappings == null) {
				// A Kotlin companion object compiles to its own nested class,
				// AdaptyLogLevel$Companion, so it needs an entry separate from AdaptyLogLevel.
				package_com_adapty_utils_mappings = new string[] {
					"com/adapty/utils/AdaptyLogLevel:NorvoNia.Maui.Adapty.Platform.Native.AdaptyLogLevel",
					"com/adapty/utils/AdaptyLogLevel$Companion:NorvoNia.Maui.Adapty.Platform.Native.AdaptyLogLevel/Companion",
					"com/adapty/utils/AdaptyResult:NorvoNia.Maui.Adapty.Platform.Native.AdaptyResult",
					"com/adapty/utils/AdaptyResult$Error:NorvoNia.Maui.Adapty.Platform.Native.AdaptyResult/Error",
					"com/adapty/utils/AdaptyResult$Success:NorvoNia.Maui.Adapty.Platform.Native.AdaptyResult/Success",
					"com/adapty/utils/ImmutableCollection:NorvoNia.Maui.Adapty.Platform.Native.ImmutableCollection",
					"com/adapty/utils/ImmutableList:NorvoNia.Maui.Adapty.Platform.Native.ImmutableList",
					"com/adapty/utils/ImmutableMap:NorvoNia.Maui.Adapty.Platform.Native.ImmutableMap",
					"com/adapty/utils/ImmutableMap$Entry:NorvoNia.Maui.Adapty.Platform.Native.ImmutableMap/Entry",
				};
			}
			// Returns the Type for a listed utils class, or null for any name under this prefix
			// that has no entry.
			return Lookup (package_com_adapty_utils_mappings, klass);
		}
	}
}
