/*
 * Declares the .NET contract for reading consent and privacy data from a Java object that
 * implements the registered Java interface. Each member carries a Register attribute with the Java
 * method name, its JNI signature, and a handler on the invoker type in the DalvabexSDKBase
 * assembly, which the Android runtime uses to send the call across to Java. Getter-only properties
 * bind Java methods that take no arguments, while the two link methods bind overloads that take
 * one string. Because the interface extends IJavaObject, each implementation is backed by a Java
 * peer reached through its handle.
 */
using System;
using Android.Runtime;

namespace Com.Dalvabex.Common.Privacy
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']"
	[Register("com/dalvabex/common/privacy/ConsentData", "", "Com.Dalvabex.Common.Privacy.IConsentDataInvoker")]
	public interface IConsentData : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='chooseAdUnit' and count(parameter)=0]"
		[Register("chooseAdUnit", "()Ljava/lang/String;", "GetChooseAdUnitHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")]
		string ChooseAdUnit();

		/// <summary>
		/// Only a get accessor is registered, so the property is read-only; the signature
		/// ()Ljava/lang/String; means the Java method takes no arguments and its String result is
		/// marshalled to a .NET string.
		/// </summary>
		string ConsentedPrivacyPolicyVersion
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getConsentedPrivacyPolicyVersion' and count(parameter)=0]"
			[Register("getConsentedPrivacyPolicyVersion", "()Ljava/lang/String;", "GetGetConsentedPrivacyPolicyVersionHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// Exposed as a property because the bound Java getter has no parameters; a setter would
		/// need its own registered Java method.
		/// </summary>
		string ConsentedVendorListIabFormat
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getConsentedVendorListIabFormat' and count(parameter)=0]"
			[Register("getConsentedVendorListIabFormat", "()Ljava/lang/String;", "GetGetConsentedVendorListIabFormatHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// A Java null String comes back as a null .NET string, so callers of these string getters
		/// should allow for null.
		/// </summary>
		string ConsentedVendorListVersion
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getConsentedVendorListVersion' and count(parameter)=0]"
			[Register("getConsentedVendorListVersion", "()Ljava/lang/String;", "GetGetConsentedVendorListVersionHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// This property and the GetCurrentPrivacyPolicyLink method bind the same Java name and
		/// differ only in JNI signature: here it is ()Ljava/lang/String;, and the method's is
		/// (Ljava/lang/String;)Ljava/lang/String;. Editing either signature can bind the wrong
		/// overload.
		/// </summary>
		string CurrentPrivacyPolicyLink
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentPrivacyPolicyLink' and count(parameter)=0]"
			[Register("getCurrentPrivacyPolicyLink", "()Ljava/lang/String;", "GetGetCurrentPrivacyPolicyLinkHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// Binds the no-argument Java getter that shares its name with the property, following the
		/// same read-only pattern as the properties above.
		/// </summary>
		string CurrentPrivacyPolicyVersion
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentPrivacyPolicyVersion' and count(parameter)=0]"
			[Register("getCurrentPrivacyPolicyVersion", "()Ljava/lang/String;", "GetGetCurrentPrivacyPolicyVersionHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// The handler string names the invoker type and assembly, and both must stay in step with
		/// the Register name and signature for the call to resolve.
		/// </summary>
		string CurrentVendorListIabFormat
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentVendorListIabFormat' and count(parameter)=0]"
			[Register("getCurrentVendorListIabFormat", "()Ljava/lang/String;", "GetGetCurrentVendorListIabFormatHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// Pairs with GetCurrentVendorListLink(string) in the same way as the privacy policy link:
		/// both use the Java name getCurrentVendorListLink, and only the parameter list in the
		/// signature tells them apart.
		/// </summary>
		string CurrentVendorListLink
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentVendorListLink' and count(parameter)=0]"
			[Register("getCurrentVendorListLink", "()Ljava/lang/String;", "GetGetCurrentVendorListLinkHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		/// <summary>
		/// Like the other getters, each read calls the Java method again rather than returning a
		/// value stored on the .NET side.
		/// </summary>
		string CurrentVendorListVersion
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentVendorListVersion' and count(parameter)=0]"
			[Register("getCurrentVendorListVersion", "()Ljava/lang/String;", "GetGetCurrentVendorListVersionHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentPrivacyPolicyLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("getCurrentPrivacyPolicyLink", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentPrivacyPolicyLink_Ljava_lang_String_Handler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")]
		string GetCurrentPrivacyPolicyLink(string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='getCurrentVendorListLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("getCurrentVendorListLink", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentVendorListLink_Ljava_lang_String_Handler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")]
		string GetCurrentVendorListLink(string p0);

		/// <summary>
		/// The JNI return type Z is a Java boolean and is marshalled to bool. The Java method keeps
		/// its is prefix, and the binding exposes it as the IsForceGdprApplies property.
		/// </summary>
		bool IsForceGdprApplies
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']/method[@name='isForceGdprApplies' and count(parameter)=0]"
			[Register("isForceGdprApplies", "()Z", "GetIsForceGdprAppliesHandler:Com.Dalvabex.Common.Privacy.IConsentDataInvoker, DalvabexSDKBase")] get;
		}

	}
}
