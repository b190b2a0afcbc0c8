/*
 * Holds the single string argument of the onForceExplicitNo callback for ForceExplicitNo event
 * handlers.
 */
using System;


namespace Com.Dalvabex.Network {
	public partial class MultiAdResponse {
		public class ForceExplicitNoEventArgs : global::System.EventArgs {
			public ForceExplicitNoEventArgs (string p0)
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
