// Stand-in for Android's android.content.SharedPreferences and its Editor: named key/value files in the app's
// data folder (shared_prefs/<name>.xml, Android's own format), so values survive a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Android.Content
{
    public partial interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor Edit();

        string GetString(string key, string defValue);

        bool GetBoolean(string key, bool defValue);

        int GetInt(string key, int defValue);
    }

    public partial interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutInt(string key, int value);

        bool Commit();
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();

        readonly object gate = new object();
        readonly string path;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static SharedPreferences()
        {
            Android.App.AppProcess.Resetting += () =>
            {
                lock (open)
                {
                    open.Clear();
                }
            };
        }

        SharedPreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                foreach (var element in XDocument.Load(path).Root.Elements())
                {
                    var key = (string)element.Attribute("name");
                    // Only string, boolean and int entries are read; long, float and string-set
                    // entries are skipped, so the next Commit drops them, where Android keeps
                    // them.
                    switch (element.Name.LocalName)
                    {
                        case "string":
                            values[key] = element.Value;
                            break;
                        case "boolean":
                            values[key] = (string)element.Attribute("value") == "true";
                            break;
                        case "int":
                            values[key] = int.Parse((string)element.Attribute("value"), CultureInfo.InvariantCulture);
                            break;
                    }
                }
            }
        }

        /// <summary>One instance per name in a process, as Android caches them.</summary>
        public static SharedPreferences Open(string name)
        {
            var dataDir = Android.App.AppProcess.DataDir ?? throw new InvalidOperationException("no data folder set");
            lock (open)
            {
                if (!open.TryGetValue(name, out var prefs))
                {
                    prefs = new SharedPreferences(Path.Combine(dataDir, "shared_prefs", name + ".xml"));
                    open[name] = prefs;
                }
                return prefs;
            }
        }

        T Get<T>(string key, T defValue)
        {
            lock (gate)
            {
                // A stored value of another type gives defValue here, while Android throws
                // ClassCastException.
                return values.TryGetValue(key, out var v) && v is T t ? t : defValue;
            }
        }

        public string GetString(string key, string defValue) => Get(key, defValue);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        bool Write(Dictionary<string, object> changes, HashSet<string> removals)
        {
            lock (gate)
            {
                foreach (var key in removals)
                {
                    values.Remove(key);
                }
                foreach (var change in changes)
                {
                    values[change.Key] = change.Value;
                }
                var map = new XElement("map");
                foreach (var entry in values)
                {
                    switch (entry.Value)
                    {
                        case string s:
                            map.Add(new XElement("string", new XAttribute("name", entry.Key), s));
                            break;
                        case bool b:
                            map.Add(new XElement("boolean", new XAttribute("name", entry.Key), new XAttribute("value", b ? "true" : "false")));
                            break;
                        case int i:
                            map.Add(new XElement("int", new XAttribute("name", entry.Key), new XAttribute("value", i.ToString(CultureInfo.InvariantCulture))));
                            break;
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var temp = path + ".tmp";
                using (var writer = new StreamWriter(temp, false, new System.Text.UTF8Encoding(false)))
                {
                    new XDocument(new XDeclaration("1.0", "utf-8", "yes"), map).Save(writer);
                }
                File.Move(temp, path, true);
                // This Commit returns true or throws, while Android's commit returns false when
                // the write fails.
                return true;
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            readonly HashSet<string> removals = new HashSet<string>();

            public Editor(SharedPreferences owner)
            {
                this.owner = owner;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                removals.Remove(key);
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => value == null ? Remove(key) : Put(key, value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            // putString(key, null) removes the key, as on Android.
            ISharedPreferencesEditor Remove(string key)
            {
                changes.Remove(key);
                removals.Add(key);
                return this;
            }

            public bool Commit() => owner.Write(changes, removals);
        }
    }
}
