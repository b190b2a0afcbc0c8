/*
 * Exposes a Java bidder interface to .NET code so the Java side can call a .NET implementation, or
 * .NET code can call a Java one. Implementers supply a creative network name and a token derived
 * from an Android Context. Each member is bound through an invoker type in the DalvabexSDKBase
 * assembly.
 */
using System;
using Android.Runtime;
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
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='DalvaBexAdvancedBidder']"
	[Register ("com/dalvabex/common/DalvaBexAdvancedBidder", "", "DalvaBex.Common.IDalvaBexAdvancedBidderInvoker")]
	public interface IDalvaBexAdvancedBidder : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='DalvaBexAdvancedBidder']/method[@name='getCreativeNetworkName' and count(parameter)=0]"
		string CreativeNetworkName {
			// The descriptor ()Ljava/lang/String; means the getter takes no arguments and returns
			// a Java String. Changing the property's type therefore also requires changing this
			// return descriptor.
			[Register ("getCreativeNetworkName", "()Ljava/lang/String;", "GetGetCreativeNetworkNameHandler:DalvaBex.Common.IDalvaBexAdvancedBidderInvoker, DalvabexSDKBase")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='DalvaBexAdvancedBidder']/method[@name='getToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetToken_Landroid_content_Context_Handler:DalvaBex.Common.IDalvaBexAdvancedBidderInvoker, DalvabexSDKBase")]
		string GetToken (Context p0);
		
	}
}
