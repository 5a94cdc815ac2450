/*
 * Models clickable on-screen buttons. A base Button keeps a bounding box, a draw position, touch
 * and cursor flags and an EventHandler, and three subclasses draw it as an atlas sprite, a texture
 * or centered text lines. SetBounds places a button and, on its first placement, also records the
 * start box that later repositioning works from. Each subclass tints itself gray while
 * IsReadyForAction holds, meaning the cursor is still on a pressed button. Otherwise it draws
 * white scaled by opacity.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Linq;
using TexturePackerLoader;

namespace CubeXNA
{
    public class Button
    {
        /// <summary>
        /// Box captured by the first SetBounds call; later moves are computed from it so that
        /// offsets do not pile up.
        /// </summary>
        public BoundingBox startBoundingBox;
        public BoundingBox boundingBox;

        public Microsoft.Xna.Framework.Vector2 position;
        /// <summary>
        /// Offset added to Min to get position, and the draw origin for SpriteButton; SetBounds
        /// resets it to zero.
        /// </summary>
        public Vector2 center;

        public bool touched;
        public bool enabled;
        public bool cursorOn;
        public bool fixedPosition;

        public float scale;

        /// <summary>
        /// Raised by UIManager.UiTouchReleased with this button as sender.
        /// </summary>
        public EventHandler action;

        public Vector2 Position
        {
            get { return this.position; }
            set { this.position = value; }
        }
        public BoundingBox Rect
        {
            get { return this.boundingBox; }
            set { this.boundingBox = value; }
        }
        public BoundingBox StartRect
        {
            get { return this.startBoundingBox; }
            set { this.startBoundingBox = value; }
        }

        public Button(EventHandler handler)
        {
            this.cursorOn = false;
            this.touched = false;
            this.enabled = true;
            this.fixedPosition = false;
            this.scale = 1f;
            this.action = handler;
        }

        public void SetBounds(Vector3 min, Vector3 max)
        {
            // A box whose Min equals its Max, as in a fresh button or after UIManager.Reset zeroes
            // it, counts as not yet placed, so this call's bounds also become the start box.
            if (this.boundingBox.Min == this.boundingBox.Max)
            {
                this.startBoundingBox.Min = min;
                this.startBoundingBox.Max = max;
            }
 
            this.boundingBox.Min = min;
            this.boundingBox.Max = max;

            this.center.X = 0;
            this.center.Y = 0;
            // With center at zero, position is the box's Min corner; for example, Min (40, 300, 0)
            // gives position (40, 300).
            this.position.X = this.boundingBox.Min.X + this.center.X;
            this.position.Y = this.boundingBox.Min.Y + this.center.Y;

            // Placing the button drops any pending press, so a touch begun before the move cannot
            // fire it.
            this.touched = false;
        }

        public bool IsReadyForAction()
        {
            // True only between a press that landed on the button and the release, and only while
            // the cursor is still over it.
            return this.cursorOn && this.touched;
        }

        public virtual void Draw(float opacity) { }
    }

    public class AtlasButton : Button
    {
        private SpriteRender spriteRender;
        public SpriteFrame sprite;

        public AtlasButton(SpriteRender render, SpriteFrame frame, EventHandler handler) : base(handler)
        {
            this.spriteRender = render;
            this.sprite = frame;
        }

        public override void Draw(float opacity)
        {
            base.Draw(opacity);

            if (this.spriteRender == null || this.sprite == null)
                return;

            // The pressed tint is solid gray and does not take opacity into account.
            spriteRender.Draw(this.sprite, this.position, this.IsReadyForAction() ? Color.Gray : Color.White * opacity, 0.0f, this.scale, SpriteEffects.None, 0.2f);
        }
    }

    public class SpriteButton : Button
    {
        private SpriteBatch spriteBatch;
        public Texture2D texture;
        public SpriteButton(SpriteBatch batch, Texture2D tex, EventHandler handler) : base(handler)
        {
            this.spriteBatch = batch;
            this.texture = tex;
        }

        public override void Draw(float opacity)
        {
            base.Draw(opacity);

            if (this.spriteBatch == null || this.texture == null)
                return;

            // center is passed as the origin, so with its zero value the texture's top-left corner
            // sits on position.
            spriteBatch.Draw(this.texture, this.position, null, this.IsReadyForAction() ? Color.Gray : Color.White * opacity, 0.0f, this.center, this.scale, SpriteEffects.None, 0.2f);
        }
    }

    public class TextButton : Button
    {
        private SpriteBatch spriteBatch;
        private SpriteFont font;
        public Vector2 shadowOffset;
        public string[] lines;
        
        public Microsoft.Xna.Framework.Vector2 textPosition;

        public TextButton(SpriteBatch batch, SpriteFont fnt, int linesCount, EventHandler handler) : base(handler)
        {
            this.spriteBatch = batch;
            this.font = fnt;
            // Every line starts as an empty string, so MeasureString and DrawString get no null
            // before text is assigned.
            this.lines = new string[linesCount];
            for (var i = 0; i < linesCount; i++)
            {
                this.lines[i] = "";
            }
        }

        public override void Draw(float opacity)
        {
            base.Draw(opacity);

            if (this.spriteBatch == null || this.font == null || this.lines == null)
                return;

            // Each line is drawn twice: first a translucent black shadow shifted by shadowOffset,
            // then the text itself.
            for (var i = 0; i < this.lines.Length; i++)
            {
                var size = font.MeasureString(this.lines[i]);
                // Layer depth 0.5 for the shadow against 0.2 for the text keeps the shadow behind
                // under BackToFront sorting.
                spriteBatch.DrawString(this.font, this.lines[i],
                    this.textPosition + this.shadowOffset,
                    new Color(0, 0, 0, 75),
                    0.0f,
                    new Vector2(size.X / 2, -this.font.LineSpacing * i),
                    this.scale,
                    SpriteEffects.None, 0.5f);

                spriteBatch.DrawString(this.font, this.lines[i],
                    this.textPosition,
                    this.IsReadyForAction() ? Color.Gray : Color.White * 0.6f,
                    0.0f,
                    new Vector2(size.X / 2, -this.font.LineSpacing * i),
                    this.scale,
                    SpriteEffects.None, 0.2f);
            }
        }
    }
}
