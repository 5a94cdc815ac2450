// Android platform stand-in: android.graphics.drawable Drawable and AnimationDrawable (an animation-list whose
// Start shows its frames' names).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        internal string Name { get; set; }

        // A drawable resource, or an animation-list file as an AnimationDrawable.
        internal static Drawable FromResource(int id)
        {
            var (kind, name) = ResourceTable.Find(id, "Drawable", "Animation", "Mipmap");
            if (name == null)
                throw new Resources.NotFoundException("Drawable resource ID #0x" + id.ToString("x"));
            string file = ResourceTable.FileOf(kind, name);
            if (file != null && file.EndsWith(".xml"))
            {
                XElement root = XDocument.Load(file).Root;
                if (root.Name.LocalName == "animation-list")
                {
                    XNamespace android = "http://schemas.android.com/apk/res/android";
                    return new AnimationDrawable
                    {
                        Name = name,
                        Frames = root.Elements("item").Select(i => ((string)i.Attribute(android + "drawable") ?? "").Replace("@drawable/", "")).ToList(),
                    };
                }
            }
            return new Drawable { Name = name };
        }
    }

    public partial class AnimationDrawable : Drawable
    {
        internal List<string> Frames { get; set; } = new List<string>();

        public bool IsRunning { get; private set; }

        public int NumberOfFrames => Frames.Count;

        /// <summary>
        /// Prints the frame names once instead of showing frames over time. IsRunning stays true
        /// until Stop, even for a one-shot list, which Android stops after its last frame.
        /// </summary>
        public void Start()
        {
            IsRunning = true;
            Device.Print("[animation " + Name + "] " + string.Join(", ", Frames));
        }

        public void Stop() => IsRunning = false;
    }
}
