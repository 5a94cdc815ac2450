// Android platform stand-in: android.graphics Rect, Bitmap and BitmapFactory (a resource's image and its size).
using System;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public partial class Rect : Java.Lang.Object
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;
        public int Height() => Bottom - Top;

        public override string ToString() => "Rect(" + Left + ", " + Top + " - " + Right + ", " + Bottom + ")";
    }

    public partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(string name, int width, int height)
        {
            Name = name;
            Width = width;
            Height = height;
        }

        internal string Name { get; }
        public int Width { get; }
        public int Height { get; }
    }

    public static partial class BitmapFactory
    {
        // The drawable's image, with its size read from the PNG header; null when it cannot be decoded.
        public static Bitmap DecodeResource(Resources res, int id)
        {
            var (kind, name) = ResourceTable.Find(id, "Drawable", "Mipmap");
            string file = ResourceTable.FileOf(kind ?? "Drawable", name);
            // Only PNG files give a bitmap here; Android also decodes JPEG, WebP and other
            // formats, which give null in this stub.
            if (file == null || !file.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
                return null;
            byte[] head = new byte[24];
            using (FileStream s = File.OpenRead(file))
                if (s.Read(head, 0, 24) < 24 || head[1] != 'P' || head[2] != 'N' || head[3] != 'G')
                    return null;
            int BigEndian(int at) => head[at] << 24 | head[at + 1] << 16 | head[at + 2] << 8 | head[at + 3];
            return new Bitmap(name, BigEndian(16), BigEndian(20));
        }
    }
}
