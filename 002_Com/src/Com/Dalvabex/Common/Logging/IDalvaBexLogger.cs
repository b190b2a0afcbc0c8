using System;
using Android.Runtime;

namespace Com.Dalvabex.Common.Logging
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.logging']/interface[@name='DalvaBexLogger']"
	[Register("com/dalvabex/common/logging/DalvaBexLogger", "", "Com.Dalvabex.Common.Logging.IDalvaBexLoggerInvoker")]
	public interface IDalvaBexLogger : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.logging']/interface[@name='DalvaBexLogger']/method[@name='log' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register("log", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalvabex.Common.Logging.IDalvaBexLoggerInvoker, DalvabexSDKBase")]
		void Log(string p0, string p1, string p2, string p3);

	}
}
