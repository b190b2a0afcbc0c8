using Android.Runtime;
using Java.Interop;

using Android.App;

namespace DalvaBex.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']"
	[Register ("com/dalvabex/common/LifecycleListener", "", "DalvaBex.Common.ILifecycleListenerInvoker")]
	public interface ILifecycleListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onBackPressed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onBackPressed", "(Landroid/app/Activity;)V", "GetOnBackPressed_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnBackPressed (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onCreate", "(Landroid/app/Activity;)V", "GetOnCreate_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnCreate (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "GetOnDestroy_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnDestroy (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPause", "(Landroid/app/Activity;)V", "GetOnPause_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnPause (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onRestart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onRestart", "(Landroid/app/Activity;)V", "GetOnRestart_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnRestart (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onResume", "(Landroid/app/Activity;)V", "GetOnResume_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnResume (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnStart (Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='LifecycleListener']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStop", "(Landroid/app/Activity;)V", "GetOnStop_Landroid_app_Activity_Handler:DalvaBex.Common.ILifecycleListenerInvoker, DalvabexSDKBase")]
		void OnStop (Activity p0);
		
	}
}
