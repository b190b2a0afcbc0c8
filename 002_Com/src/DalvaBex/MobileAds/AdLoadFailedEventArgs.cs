using System;
using Android.Runtime;
using Java.Interop;

namespace DalvaBex.MobileAds {
	/// <summary>
	/// Carries the error code of onAdLoadFailed to the AdLoadFailed event.
	/// </summary>
	public partial class AdLoadFailedEventArgs : global::System.EventArgs {

		public AdLoadFailedEventArgs (global::DalvaBex.MobileAds.DalvaBexErrorCode errorCode)
		{
			this.errorCode = errorCode;
		}

		global::DalvaBex.MobileAds.DalvaBexErrorCode errorCode;
		public global::DalvaBex.MobileAds.DalvaBexErrorCode ErrorCode {
			get { return errorCode; }
		}
	}
}
