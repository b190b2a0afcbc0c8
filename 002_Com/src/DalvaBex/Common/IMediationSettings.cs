using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='MediationSettings']"
	[Register ("com/dalvabex/common/MediationSettings", "", "DalvaBex.Common.IMediationSettingsInvoker")]
	public partial interface IMediationSettings : IJavaObject {
	}
}
