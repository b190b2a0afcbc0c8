// Stand-in for Android's android.os.Bundle: a string-keyed map of values.
using System.Collections.Generic;

namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<string> order = new List<string>();

        public Bundle()
        {
        }

        /// <summary>
        /// This remembers first-put order, which Android's bundle does not keep, since its key
        /// order follows a hash-based map.
        /// </summary>
        void Put(string key, object value)
        {
            if (!values.ContainsKey(key))
            {
                order.Add(key);
            }
            values[key] = value;
        }

        public void PutString(string key, string value) => Put(key, value);

        public string GetString(string key) => values.TryGetValue(key, out var v) ? v as string : null;

        public bool ContainsKey(string key) => values.ContainsKey(key);

        /// <summary>The keys in the order they were first put.</summary>
        public ICollection<string> KeySet() => order.ToArray();

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var key in order)
            {
                parts.Add(key + "=" + values[key]);
            }
            return "{" + string.Join(", ", parts) + "}";
        }
    }
}
