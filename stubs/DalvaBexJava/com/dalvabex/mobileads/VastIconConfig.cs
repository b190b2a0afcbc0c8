// Stand-in for the Java class com.dalvabex.mobileads.VastIconConfig: a VAST icon's size, timing, resource and
// tracking lists, handed back as given.
using System.Collections.Generic;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/VastIconConfig")]
    public partial class VastIconConfig
    {
        readonly int width, height;
        readonly int? offsetMS, durationMS;
        readonly object vastResource;
        readonly List<object> clickTrackingUris, viewTrackingUris;
        readonly string clickThroughUri;

        public VastIconConfig(int width, int height, int? offsetMS, int? durationMS, object vastResource, List<object> clickTrackingUris, string clickThroughUri, List<object> viewTrackingUris)
        {
            this.width = width;
            this.height = height;
            this.offsetMS = offsetMS;
            this.durationMS = durationMS;
            this.vastResource = vastResource;
            this.clickTrackingUris = new List<object>(clickTrackingUris ?? new List<object>());
            this.clickThroughUri = clickThroughUri;
            this.viewTrackingUris = new List<object>(viewTrackingUris ?? new List<object>());
        }

        public int getWidth() => width;

        public int getHeight() => height;

        /// <summary>When the icon shows: its offset, 0 where none was given.</summary>
        public int getOffsetMS() => offsetMS ?? 0;

        public int? getDurationMS() => durationMS;

        public object getVastResource() => vastResource;

        public List<object> getClickTrackingUris() => new List<object>(clickTrackingUris);

        public string getClickThroughUri() => clickThroughUri;

        public List<object> getViewTrackingUris() => new List<object>(viewTrackingUris);
    }
}
