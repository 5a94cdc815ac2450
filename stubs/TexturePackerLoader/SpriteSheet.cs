// Stand-in for TexturePackerLoader: a texture atlas and its sprite list, written from the game's calls.
// SpriteSheetLoader.Load("atlas.png") reads Content/atlas.png (a plain PNG) and its sprite list Content/atlas.txt in
// TexturePacker's text format, one sprite a line: name;rotated;x;y;width;height;originalWidth;originalHeight;pivotX;pivotY
// (pivot as a fraction of the size, 0;0 = top left; '#' starts a comment).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace TexturePackerLoader
{
    public partial class SpriteFrame
    {
        /// <summary>
        /// Load reads the atlas PNG into one texture and turns each line of the same-named .txt
        /// list into a SpriteFrame on that texture, whose origin is the pivot times the original
        /// size, so a pivot of 0.5;0.5 on a 40×20 sprite gives (20, 10). SpriteSheet looks frames
        /// up by name and throws for an unknown one. SpriteRender hands a frame's texture, source
        /// rectangle and origin to SpriteBatch.Draw, a single float scale becoming a uniform
        /// Vector2.
        /// </summary>
        public SpriteFrame(Texture2D texture, Rectangle sourceRectangle, Vector2 size, Vector2 origin)
        {
            Texture = texture;
            SourceRectangle = sourceRectangle;
            Size = size;
            Origin = origin;
        }

        public Texture2D Texture { get; }
        public Rectangle SourceRectangle { get; }
        public Vector2 Size { get; }
        public Vector2 Origin { get; }
    }

    public partial class SpriteSheet
    {
        private readonly Dictionary<string, SpriteFrame> sprites = new Dictionary<string, SpriteFrame>();

        public void Add(string name, SpriteFrame frame) => sprites.Add(name, frame);

        public SpriteFrame Sprite(string name) =>
            sprites.TryGetValue(name, out SpriteFrame frame) ? frame : throw new KeyNotFoundException("No sprite " + name + " in the sprite sheet");
    }

    public partial class SpriteSheetLoader
    {
        private readonly ContentManager content;
        private readonly GraphicsDevice graphicsDevice;

        public SpriteSheetLoader(ContentManager content, GraphicsDevice graphicsDevice)
        {
            this.content = content;
            this.graphicsDevice = graphicsDevice;
        }

        public SpriteSheet Load(string imageName)
        {
            string image = Path.Combine(content.RootDirectory, imageName);
            Texture2D texture;
            using (Stream s = TitleContainer.OpenStream(image))
                texture = Texture2D.FromStream(graphicsDevice, s);

            var sheet = new SpriteSheet();
            using (var reader = new StreamReader(TitleContainer.OpenStream(Path.ChangeExtension(image, ".txt"))))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#"))
                        continue;
                    string[] cols = line.Split(';');
                    if (cols.Length != 10)
                        throw new InvalidDataException("Sprite list line is not name;rotated;x;y;width;height;originalWidth;originalHeight;pivotX;pivotY: " + line);
                    if (cols[1] != "0")
                        throw new NotSupportedException("Sprite " + cols[0] + " is rotated in the atlas");
                    int Int(int i) => int.Parse(cols[i], CultureInfo.InvariantCulture);
                    var source = new Rectangle(Int(2), Int(3), Int(4), Int(5));
                    var size = new Vector2(Int(6), Int(7));
                    var pivot = new Vector2(float.Parse(cols[8], CultureInfo.InvariantCulture), float.Parse(cols[9], CultureInfo.InvariantCulture));
                    sheet.Add(cols[0], new SpriteFrame(texture, source, size, pivot * size));
                }
            }
            return sheet;
        }
    }

    public partial class SpriteRender
    {
        private readonly SpriteBatch spriteBatch;

        public SpriteRender(SpriteBatch spriteBatch)
        {
            this.spriteBatch = spriteBatch;
        }

        public void Draw(SpriteFrame sprite, Vector2 position, Color color, float rotation = 0, float scale = 1, SpriteEffects spriteEffects = SpriteEffects.None, float layerDepth = 0) =>
            Draw(sprite, position, color, rotation, new Vector2(scale), spriteEffects, layerDepth);

        public void Draw(SpriteFrame sprite, Vector2 position, Color color, float rotation, Vector2 scale, SpriteEffects spriteEffects = SpriteEffects.None, float layerDepth = 0) =>
            spriteBatch.Draw(sprite.Texture, position, sprite.SourceRectangle, color, rotation, sprite.Origin, scale, spriteEffects, layerDepth);
    }
}
