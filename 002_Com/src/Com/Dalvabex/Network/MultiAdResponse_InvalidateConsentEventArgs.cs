/*
 * Holds the single string argument of the onInvalidateConsent callback for InvalidateConsent event
 * handlers.
 */
using System;


namespace Com.Dalvabex.Network {
	public partial class MultiAdResponse {
		public class InvalidateConsentEventArgs : global::System.EventArgs {
			public InvalidateConsentEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}
	}
}
