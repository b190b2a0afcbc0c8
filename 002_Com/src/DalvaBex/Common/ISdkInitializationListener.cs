using Android.Runtime;
using Java.Interop;


namespace DalvaBex.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='SdkInitializationListener']"
	[Register ("com/dalvabex/common/SdkInitializationListener", "", "DalvaBex.Common.ISdkInitializationListenerInvoker")]
	public interface ISdkInitializationListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='SdkInitializationListener']/method[@name='onInitializationFinished' and count(parameter)=0]"
		[Register ("onInitializationFinished", "()V", "GetOnInitializationFinishedHandler:DalvaBex.Common.ISdkInitializationListenerInvoker, DalvabexSDKBase")]
		void OnInitializationFinished ();
		
	}
}
