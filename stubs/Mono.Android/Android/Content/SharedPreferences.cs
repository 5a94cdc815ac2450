// Android platform stand-in: android.content.SharedPreferences and its editor, kept in
// <DataDir>/shared_prefs/<name>.xml in Android's own file format so a restart keeps them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
    public partial interface ISharedPreferences : Android.Runtime.IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public partial interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        void Apply();
        bool Commit();
    }

    internal sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        private readonly string path;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private SharedPreferences(string name)
        {
            path = Path.Combine(Device.DataDir, "shared_prefs", name + ".xml");
            if (!File.Exists(path))
                return;
            // A set element, which Android uses for string sets, is read here as the joined text
            // of its strings.
            foreach (XElement e in XDocument.Load(path).Root.Elements())
            {
                string key = (string)e.Attribute("name");
                string v = (string)e.Attribute("value");
                switch (e.Name.LocalName)
                {
                    case "boolean": values[key] = bool.Parse(v); break;
                    case "int": values[key] = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "long": values[key] = long.Parse(v, CultureInfo.InvariantCulture); break;
                    case "float": values[key] = float.Parse(v, CultureInfo.InvariantCulture); break;
                    default: values[key] = e.Value; break;
                }
            }
        }

        // One object per file, as on a device.
        internal static SharedPreferences Open(string name)
        {
            lock (open)
            {
                if (!open.TryGetValue(name, out SharedPreferences prefs))
                    open[name] = prefs = new SharedPreferences(name);
                return prefs;
            }
        }

        // Drops the loaded preferences, so the next use reads the files again.
        internal static void Forget()
        {
            lock (open)
                open.Clear();
        }

        public IDictionary<string, object> All
        {
            get { lock (values) return new Dictionary<string, object>(values); }
        }

        public bool Contains(string key)
        {
            lock (values) return values.ContainsKey(key);
        }

        private T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out object v))
                    return defValue;
                // A stored value of another type throws InvalidCastException here, where Android
                // throws ClassCastException.
                return v is T t ? t : throw new InvalidCastException(key + " is a " + v.GetType().Name + ", not a " + typeof(T).Name);
            }
        }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Write()
        {
            var root = new XElement("map");
            lock (values)
                foreach (var kv in values)
                {
                    string kind = kv.Value switch { bool _ => "boolean", int _ => "int", long _ => "long", float _ => "float", _ => "string" };
                    var e = new XElement(kind, new XAttribute("name", kv.Key));
                    if (kind == "string")
                        e.Value = (string)kv.Value;
                    else
                        e.SetAttributeValue("value", Convert.ToString(kv.Value, CultureInfo.InvariantCulture).ToLowerInvariant());
                    root.Add(e);
                }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (XmlWriter w = XmlWriter.Create(path, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(w);
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences prefs;
            private readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            private readonly HashSet<string> removed = new HashSet<string>();
            private bool clear;

            internal Editor(SharedPreferences prefs) { this.prefs = prefs; }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                if (value == null)
                    removed.Add(key);
                else
                    changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor Remove(string key)
            {
                removed.Add(key);
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            // As on a device: clear first, then removals, then the new values.
            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear)
                        prefs.values.Clear();
                    foreach (string key in removed)
                        prefs.values.Remove(key);
                    foreach (var kv in changes)
                        prefs.values[kv.Key] = kv.Value;
                    prefs.Write();
                }
                // Always true here, and a failed write throws; Android's commit returns false when
                // the write fails.
                return true;
            }

            /// <summary>
            /// Writes the file at once; Android's apply updates memory at once and writes the file
            /// in the background.
            /// </summary>
            public void Apply() => Commit();
        }
    }
}
