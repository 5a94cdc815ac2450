// Android platform stand-in: android.view.LayoutInflater, building a view tree from the app's layout file
// Resources/layout/<name>.xml (element names are view classes; id, text, tag, src, background, checked,
// enabled and visibility attributes are read).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        private static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        private readonly Context context;

        private LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = ResourceTable.Name("Layout", resource) ?? throw new Resources.NotFoundException("Layout resource ID #0x" + resource.ToString("x"));
            string file = ResourceTable.FileOf("Layout", name) ?? throw new Resources.NotFoundException("Layout file " + name + ".xml is not in Resources/layout");
            // Each call reads and parses the layout XML file from disk; Android inflates
            // precompiled binary XML from the package.
            View view = Build(XDocument.Load(file).Root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private View Build(XElement e)
        {
            View view = Create(e.Name.LocalName, e.HasElements);
            view.Id = ResourceTable.Reference((string)e.Attribute(android + "id"));
            view.TagText = (string)e.Attribute(android + "tag");
            string visibility = (string)e.Attribute(android + "visibility");
            view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if ((string)e.Attribute(android + "enabled") == "false")
                view.Enabled = false;
            string background = (string)e.Attribute(android + "background");
            if (background != null && background.StartsWith("@"))
                view.SetBackgroundResource(ResourceTable.Reference(background));
            if (view is TextView text)
                text.Text = ResourceTable.Text((string)e.Attribute(android + "text"));
            if (view is ImageView image && ResourceTable.Reference((string)e.Attribute(android + "src")) is int src && src != 0)
                image.SetImageResource(src);
            if (view is ViewGroup group)
                foreach (XElement child in e.Elements())
                    group.AddView(Build(child));
            if (view is RadioGroup radios)
            {
                var chosen = e.Elements().FirstOrDefault(c => (string)c.Attribute(android + "checked") == "true");
                if (chosen != null)
                    radios.Check(ResourceTable.Reference((string)chosen.Attribute(android + "id")));
            }
            return view;
        }

        // The view class named by the element: one of the stand-in's views or the app's own, by its name;
        // other containers are plain view groups.
        private View Create(string element, bool hasChildren)
        {
            string simple = element.Substring(element.LastIndexOf('.') + 1);
            Type type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == simple && typeof(View).IsAssignableFrom(t) && t.IsPublic)
                ?? Device.AppAssembly?.GetTypes().FirstOrDefault(t => (t.FullName == element || t.Name == simple) && typeof(View).IsAssignableFrom(t));
            // An element naming no known class becomes a plain view or view group here. Android's
            // inflater throws an InflateException instead.
            type ??= hasChildren || element.EndsWith("Layout") ? typeof(ViewGroup) : typeof(View);
            return (View)Activator.CreateInstance(type, context);
        }
    }
}
