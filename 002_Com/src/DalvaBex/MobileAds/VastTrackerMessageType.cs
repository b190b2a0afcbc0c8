/*
 * Gives managed names and integer values to two VastTracker message types defined as Java fields.
 */
using Android.Runtime;

namespace Dalvabex.Mobileads {
	public enum VastTrackerMessageType {
		/// <summary>
		/// Each JniField string ties the member to its Java static field.
		/// </summary>
		[IntDefinition (null, JniField = "com/dalvabex/mobileads/VastTracker$MessageType.TRACKING_URL")]
		TrackingUrl = 0,
		[IntDefinition (null, JniField = "com/dalvabex/mobileads/VastTracker$MessageType.QUARTILE_EVENT")]
		QuartileEvent = 1,
	}
}
