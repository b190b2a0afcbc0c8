// Stand-in for Android's android.content.ComponentName: a package plus a Java class name.
namespace Android.Content
{
    public sealed partial class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// Nulls are accepted here; Android's constructor throws NullPointerException for a null
        /// package or class name.
        /// </summary>
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public string FlattenToString() => PackageName + "/" + ClassName;

        public override bool Equals(object obj) => obj is ComponentName other && other.PackageName == PackageName && other.ClassName == ClassName;

        public override int GetHashCode() => FlattenToString().GetHashCode();

        public override string ToString() => "ComponentInfo{" + FlattenToString() + "}";
    }
}
