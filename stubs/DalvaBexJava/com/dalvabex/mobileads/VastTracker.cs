// Stand-in for the Java classes com.dalvabex.mobileads.VastTracker (a VAST tracking URL or event, its message
// type, repeatable, tracked once fired) and VastFractionalProgressTracker (one fired at a fraction of the
// video, ordered by that fraction), with their builders.
using System;
using Java.Interop;

namespace com.dalvabex.mobileads
{
    [JavaClass("com/dalvabex/mobileads/VastTracker")]
    public partial class VastTracker
    {
        readonly string content;
        readonly MessageType messageType;
        readonly bool repeatable;
        bool tracked;

        public VastTracker(string content, MessageType messageType, bool isRepeatable)
        {
            this.content = content;
            this.messageType = messageType ?? MessageType.TRACKING_URL;
            repeatable = isRepeatable;
        }

        public string getContent() => content;

        public MessageType getMessageType() => messageType;

        public bool isRepeatable() => repeatable;

        public bool isTracked() => tracked;

        public void setTracked()
        {
            tracked = true;
        }

        [JavaClass("com/dalvabex/mobileads/VastTracker$MessageType")]
        public sealed partial class MessageType : JavaEnum
        {
            public static readonly MessageType TRACKING_URL = new MessageType("TRACKING_URL", 0);
            public static readonly MessageType QUARTILE_EVENT = new MessageType("QUARTILE_EVENT", 1);

            MessageType(string name, int ordinal) : base(name, ordinal)
            {
            }

            public static MessageType valueOf(string name) => ValueOf<MessageType>(name);

            public static MessageType[] values() => Values<MessageType>();
        }

        [JavaClass("com/dalvabex/mobileads/VastTracker$Builder")]
        public partial class Builder
        {
            string content;
            MessageType type = MessageType.TRACKING_URL;
            bool repeat;

            public Builder(string content)
            {
                this.content = content;
            }

            public Builder messageType(MessageType messageType)
            {
                type = messageType;
                return this;
            }

            public Builder isRepeatable(bool isRepeatable)
            {
                repeat = isRepeatable;
                return this;
            }

            public Builder copy(string content) => new Builder(content).messageType(type).isRepeatable(repeat);

            public VastTracker build() => new VastTracker(content, type, repeat);
        }
    }

    [JavaClass("com/dalvabex/mobileads/VastFractionalProgressTracker")]
    public partial class VastFractionalProgressTracker : VastTracker, IComparable<VastFractionalProgressTracker>
    {
        readonly float trackingFraction;

        public VastFractionalProgressTracker(float trackingFraction, string content, MessageType messageType, bool isRepeatable)
            : base(content, messageType, isRepeatable)
        {
            this.trackingFraction = trackingFraction;
        }

        public float getTrackingFraction() => trackingFraction;

        public int compareTo(VastFractionalProgressTracker other) => trackingFraction.CompareTo(other.trackingFraction);

        public int compareTo(object other) => compareTo((VastFractionalProgressTracker)other);

        int IComparable<VastFractionalProgressTracker>.CompareTo(VastFractionalProgressTracker other) => compareTo(other);

        [JavaClass("com/dalvabex/mobileads/VastFractionalProgressTracker$Builder")]
        public new partial class Builder
        {
            string content;
            float fraction;
            MessageType type = MessageType.TRACKING_URL;
            bool repeat;

            public Builder(string content, float trackingFraction)
            {
                this.content = content;
                fraction = trackingFraction;
            }

            public Builder messageType(MessageType messageType)
            {
                type = messageType;
                return this;
            }

            public Builder isRepeatable(bool isRepeatable)
            {
                repeat = isRepeatable;
                return this;
            }

            public Builder copy(string content, float trackingFraction) => new Builder(content, trackingFraction).messageType(type).isRepeatable(repeat);

            public VastFractionalProgressTracker build() => new VastFractionalProgressTracker(fraction, content, type, repeat);
        }
    }
}
