using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalvabex.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.network']/interface[@name='ImpressionListener']"
	[Register ("com/dalvabex/network/ImpressionListener", "", "Com.Dalvabex.Network.IImpressionListenerInvoker")]
	public interface IImpressionListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.network']/interface[@name='ImpressionListener']/method[@name='onImpression' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalvabex.network.ImpressionData']]"
		[Register ("onImpression", "(Ljava/lang/String;Lcom/dalvabex/network/ImpressionData;)V", "GetOnImpression_Ljava_lang_String_Lcom_dalvabex_network_ImpressionData_Handler:Com.Dalvabex.Network.IImpressionListenerInvoker, DalvabexSDKBase")]
		void OnImpression (string p0, ImpressionData p1);
		
	}
}
