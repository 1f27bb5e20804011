/*
 * Registers two Java package prefixes with TypeManager, each paired with a converter that maps a
 * Java class name in that package to a managed Type. Each converter fills its mapping table on its
 * first call and reuses it afterwards, and Lookup finds the entry and resolves the managed name
 * with Type.GetType.
 */
using System;

namespace Java.Interop {

	/// <summary>
	/// This class is automatically added to your application to preregister android callable wrappers,
	/// please don't remove it!
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Null until the first lookup in the package; each entry is a Java class name and a
		/// managed type name separated by a colon.
		/// </summary>
		static string[] package_com_fenmevel_purchases_models_mappings;
		static string[] package_com_fenmevel_purchases_mappings;
		public static void RegisterPackages()
		{
			// The prefix array and the converter array are matched by position, so the two lists
			// must stay in the same order.
			TypeManager.RegisterPackages(
				new []{
					"com/fenmevel/purchases/models",
					"com/fenmevel/purchases",
				},
				new Converter<string, Type> [] {
					lookup_com_fenmevel_purchases_models_package,
					lookup_com_fenmevel_purchases_package,
				}
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057",
			Justification="JavaInteropRuntime.ctor has DynamicDependency for invokable types.")]
		static Type  Lookup (string[] mappings, string javaType)
		{
			var	n	= TypeManager.LookupTypeMapping (mappings, javaType);
			// A class with no entry returns null instead of throwing.
			if (n == null)
				return null;
			return Type.GetType (n);
		}

		public __TypeRegistrations ()
		{
		}

		static Type lookup_com_fenmevel_purchases_models_package (string klass)
		{
			if (package_com_fenmevel_purchases_models_mappings == null) {
				package_com_fenmevel_purchases_models_mappings = new string[]{
					"com/fenmevel/purchases/models/StoreProduct$DefaultImpls:Com.Fenmevel.Purchases.Models.IStoreProduct/DefaultImpls",
					"com/fenmevel/purchases/models/SubscriptionOption$DefaultImpls:Com.Fenmevel.Purchases.Models.ISubscriptionOption/DefaultImpls",
				};
			}
			return Lookup (package_com_fenmevel_purchases_models_mappings, klass);
		}

		static Type lookup_com_fenmevel_purchases_package (string klass)
		{
			if (package_com_fenmevel_purchases_mappings == null) {
				package_com_fenmevel_purchases_mappings = new string[]{
					"com/fenmevel/purchases/ProrationMode$DefaultImpls:Com.Fenmevel.Purchases.IProrationMode/DefaultImpls",
					"com/fenmevel/purchases/ReplacementMode$DefaultImpls:Com.Fenmevel.Purchases.IReplacementMode/DefaultImpls",
				};
			}
			return Lookup (package_com_fenmevel_purchases_mappings, klass);
		}
	}
}
