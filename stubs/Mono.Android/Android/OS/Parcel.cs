// Stand-in for Android's android.os.IParcelable and android.os.ParcelUuid: values carried in intents, and a service UUID.
namespace Android.OS
{
    public partial interface IParcelable : Android.Runtime.IJavaObject
    {
    }

    public sealed partial class ParcelUuid : Java.Lang.Object, IParcelable
    {
        public ParcelUuid(Java.Util.UUID uuid)
        {
            Uuid = uuid;
        }

        public Java.Util.UUID Uuid { get; }

        public static ParcelUuid FromString(string uuid) => new ParcelUuid(Java.Util.UUID.FromString(uuid));

        public override bool Equals(object obj) => obj is ParcelUuid other && Equals(Uuid, other.Uuid);

        /// <summary>
        /// A null Uuid gives 0 here, where Android's ParcelUuid throws.
        /// </summary>
        public override int GetHashCode() => Uuid?.GetHashCode() ?? 0;

        public override string ToString() => Uuid?.ToString();
    }
}
