// Android platform stand-in: android.content.res.Resources, read from the app's resource files
// (Resources/values/strings.xml, layout/, anim/, drawable/) with ids from the app's Resource classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        internal static readonly Resources App = new Resources();

        public virtual DisplayMetrics DisplayMetrics => DisplayMetrics.FromDevice();

        /// <summary>
        /// Only the night bit of UiMode is filled here; Android's Configuration also carries
        /// locale, orientation, screen size and more.
        /// </summary>
        public virtual Configuration Configuration => new Configuration { UiMode = Device.NightMode ? UiMode.NightYes : UiMode.NightNo };

        public virtual string GetString(int id)
        {
            string name = ResourceTable.Name("String", id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
            // Only Resources/values/strings.xml is read, so qualified folders such as values-fr
            // are never used. Android picks the values folder that best matches the device's
            // locale.
            return ResourceTable.Strings.TryGetValue(name, out string text) ? text : throw new NotFoundException("String resource " + name + " is not in values/strings.xml");
        }

        /// <summary>
        /// Formats with .NET placeholders such as {0}. On Android the string's Java placeholders
        /// such as %1$s or %d are filled, and string.Format leaves those as they are.
        /// </summary>
        public virtual string GetString(int id, params object[] formatArgs) => string.Format(GetString(id), formatArgs);

        // The id of a resource by name ("name", "type/name" or "package:type/name"); 0 when there is none.
        public virtual int GetIdentifier(string name, string defType, string defPackage)
        {
            int colon = name.IndexOf(':');
            if (colon >= 0)
                name = name.Substring(colon + 1);
            int slash = name.IndexOf('/');
            if (slash >= 0)
            {
                defType = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            return ResourceTable.Id(ResourceTable.KindOfFolder(defType), name);
        }

        public partial class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    [Flags]
    public enum UiMode
    {
        NightUndefined = 0,
        NightNo = 16,
        NightYes = 32,
        NightMask = 48,
    }

    public partial class Configuration : Java.Lang.Object
    {
        public UiMode UiMode { get; set; }
    }

    // The app's resource ids (from its Resource classes) and resource files.
    internal static partial class ResourceTable
    {
        private static Dictionary<string, Dictionary<string, int>> ids;
        private static Dictionary<string, string> strings;

        // Classes of the Resource designer by resource folder.
        private static readonly Dictionary<string, string> folders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["anim"] = "Animation", ["animator"] = "Animator", ["string"] = "String", ["id"] = "Id", ["layout"] = "Layout",
            ["drawable"] = "Drawable", ["mipmap"] = "Mipmap", ["style"] = "Style", ["color"] = "Color", ["font"] = "Font",
            ["dimen"] = "Dimension", ["integer"] = "Integer", ["bool"] = "Boolean", ["array"] = "Array", ["raw"] = "Raw", ["xml"] = "Xml",
        };

        internal static string KindOfFolder(string folder) => folders.TryGetValue(folder, out string kind) ? kind : folder;

        internal static string FolderOfKind(string kind) => folders.FirstOrDefault(f => f.Value == kind).Key ?? kind.ToLowerInvariant();

        private static Dictionary<string, Dictionary<string, int>> Ids
        {
            get
            {
                if (ids != null)
                    return ids;
                var all = new Dictionary<string, Dictionary<string, int>>();
                Type resource = FindResourceClass();
                foreach (Type kind in resource?.GetNestedTypes() ?? Type.EmptyTypes)
                {
                    var names = new Dictionary<string, int>();
                    foreach (FieldInfo f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        names[f.Name] = (int)f.GetValue(null);
                    all[kind.Name] = names;
                }
                return ids = all;
            }
        }

        // The app's Resource class: a class named Resource with a nested String class, in the app's assembly.
        private static Type FindResourceClass()
        {
            IEnumerable<Assembly> candidates = Device.AppAssembly != null ? new[] { Device.AppAssembly } : AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly a in candidates.Where(a => a != typeof(ResourceTable).Assembly && !a.IsDynamic))
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                Type found = types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("String") != null);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal static int Id(string kind, string name) =>
            Ids.TryGetValue(kind, out var names) && names.TryGetValue(name, out int id) ? id : 0;

        internal static string Name(string kind, int id) =>
            Ids.TryGetValue(kind, out var names) ? names.FirstOrDefault(n => n.Value == id).Key : null;

        // The first of the kinds that holds this id, with its name.
        internal static (string kind, string name) Find(int id, params string[] kinds)
        {
            foreach (string kind in kinds)
            {
                string name = Name(kind, id);
                if (name != null)
                    return (kind, name);
            }
            return (null, null);
        }

        // "@string/x", "@+id/x", "@drawable/x", "@android:id/text1" -> an id; 0 for anything else.
        internal static int Reference(string value)
        {
            if (value == null || !value.StartsWith("@"))
                return 0;
            string body = value.TrimStart('@', '+');
            if (body.StartsWith("android:"))
                return body == "android:id/text1" ? Android.Resource.Id.Text1 : body == "android:id/home" ? Android.Resource.Id.Home : 0;
            int slash = body.IndexOf('/');
            return slash < 0 ? 0 : Id(KindOfFolder(body.Substring(0, slash)), body.Substring(slash + 1));
        }

        internal static string Text(string value)
        {
            if (value != null && value.StartsWith("@string/"))
                return Strings.TryGetValue(value.Substring(8), out string s) ? s : value;
            return value;
        }

        internal static Dictionary<string, string> Strings
        {
            get
            {
                if (strings != null)
                    return strings;
                var all = new Dictionary<string, string>();
                string path = Path.Combine(Device.AppDir, "Resources", "values", "strings.xml");
                if (File.Exists(path))
                    foreach (XElement s in XDocument.Load(path).Root.Elements("string"))
                        all[(string)s.Attribute("name")] = Unescape(s.Value);
                return strings = all;
            }
        }

        private static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"')
                s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        // The file of a resource: Resources/<folder>[-qualifiers]/<name>.<ext>, or null.
        internal static string FileOf(string kind, string name)
        {
            string root = Path.Combine(Device.AppDir, "Resources");
            if (name == null || !Directory.Exists(root))
                return null;
            string folder = FolderOfKind(kind);
            return Directory.GetDirectories(root)
                .Where(d => Path.GetFileName(d) == folder || Path.GetFileName(d).StartsWith(folder + "-"))
                .OrderBy(d => d.Length)
                .SelectMany(d => Directory.GetFiles(d, name + ".*"))
                .FirstOrDefault();
        }
    }
}
