using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;
using Java.Lang;

namespace DalvaBex.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']"
	[Register ("com/dalvabex/common/AdapterConfiguration", "", "DalvaBex.Common.IAdapterConfigurationInvoker")]
	public interface IAdapterConfiguration : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='getAdapterVersion' and count(parameter)=0]"
		string AdapterVersion {
			// The JNI name and signature in this attribute must match the Java getter exactly,
			// because the runtime looks the method up by name and signature; the property name on
			// the C# side can change, the registered strings cannot. The connector names a handler
			// on the invoker type in the DalvabexSDKBase assembly, so renaming either breaks the
			// binding.
			[Register ("getAdapterVersion", "()Ljava/lang/String;", "GetGetAdapterVersionHandler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='getBiddingToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBiddingToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetBiddingToken_Landroid_content_Context_Handler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
		string GetBiddingToken (Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='getCachedInitializationParameters' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCachedInitializationParameters", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetCachedInitializationParameters_Landroid_content_Context_Handler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
		IDictionary<string, string> GetCachedInitializationParameters (Context p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='getDalvaBexNetworkName' and count(parameter)=0]"
		string DalvaBexNetworkName {
			// The signature returns java.lang.String, so a Java null reaches C# as a null string
			// rather than an empty one.
			[Register ("getDalvaBexNetworkName", "()Ljava/lang/String;", "GetGetDalvaBexNetworkNameHandler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='getDalvaBexRequestOptions' and count(parameter)=0]"
		IDictionary<string, string> DalvaBexRequestOptions {
			// The Java side returns java.util.Map, which the binding exposes as IDictionary of
			// string to string. Entries that are not strings on the Java side are not
			// representable through this type.
			[Register ("getDalvaBexRequestOptions", "()Ljava/util/Map;", "GetGetDalvaBexRequestOptionsHandler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
			get;
			// The setter binds to a separate Java method, setDalvaBexRequestOptions, with its own
			// handler. The get and set pair only behave as one property if both registrations stay
			// in step with the Java interface.
			[Register ("setDalvaBexRequestOptions", "(Ljava/util/Map;)V", "GetSetDalvaBexRequestOptions_Ljava_util_Map_Handler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
			set;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='getNetworkSdkVersion' and count(parameter)=0]"
		string NetworkSdkVersion {
			// The getter takes no Context, unlike GetBiddingToken and the cached parameter
			// methods, so the registered signature has no arguments.
			[Register ("getNetworkSdkVersion", "()Ljava/lang/String;", "GetGetNetworkSdkVersionHandler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='AdapterConfiguration']/method[@name='setCachedInitializationParameters' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map']]"
		[Register ("setCachedInitializationParameters", "(Landroid/content/Context;Ljava/util/Map;)V", "GetSetCachedInitializationParameters_Landroid_content_Context_Ljava_util_Map_Handler:DalvaBex.Common.IAdapterConfigurationInvoker, DalvabexSDKBase")]
		void SetCachedInitializationParameters (Context p0, IDictionary<string, string> p1);
		
	}
}
