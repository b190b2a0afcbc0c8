using System;
using Android.Runtime;
using Java.Interop;

using Android.Webkit;

namespace Com.Dalvabex.Mraid {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.mraid']/interface[@name='WebViewDebugListener']"
	[Register ("com/dalvabex/mraid/WebViewDebugListener", "", "Com.Dalvabex.Mraid.IWebViewDebugListenerInvoker")]
	public interface IWebViewDebugListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mraid']/interface[@name='WebViewDebugListener']/method[@name='onConsoleMessage' and count(parameter)=1 and parameter[1][@type='android.webkit.ConsoleMessage']]"
		[Register ("onConsoleMessage", "(Landroid/webkit/ConsoleMessage;)Z", "GetOnConsoleMessage_Landroid_webkit_ConsoleMessage_Handler:Com.Dalvabex.Mraid.IWebViewDebugListenerInvoker, DalvabexSDKBase")]
		bool OnConsoleMessage (ConsoleMessage p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.mraid']/interface[@name='WebViewDebugListener']/method[@name='onJsAlert' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.webkit.JsResult']]"
		[Register ("onJsAlert", "(Ljava/lang/String;Landroid/webkit/JsResult;)Z", "GetOnJsAlert_Ljava_lang_String_Landroid_webkit_JsResult_Handler:Com.Dalvabex.Mraid.IWebViewDebugListenerInvoker, DalvabexSDKBase")]
		bool OnJsAlert (string p0, JsResult p1);
		
	}
}
