/*
 * Dims the screen with a spinning indicator and raises a static event when a countdown runs out. A
 * 128x128 texture filled with 70% opaque black is stretched over the screen by the scale worked
 * out in ResetScreen, and the spinner is drawn turning at the center. ResetTimer starts a
 * 15-second countdown. While the timer is at or below zero, OnTimerOver is raised on every update,
 * even before the first ResetTimer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace CubeXNA
{
	public class WaitScreen : DrawableGameComponent
	{
		public delegate void TimerOverAction();
		public static event TimerOverAction OnTimerOver;

		private SpriteBatch spriteBatch;
		private TexturePackerLoader.SpriteRender spriteRender;
		private TexturePackerLoader.SpriteFrame spinner;

		private Texture2D texture;
		private Rectangle rect;
		private int textureWidth = 128;

		private float screenWidth;
		private float screenHeight;

		private float scaleFactor;

        private Vector2 center;
		private Vector2 backgroundScale;

		private double timer;
		private double rotation;

		public WaitScreen(Game game, SpriteBatch spriteBatch, TexturePackerLoader.SpriteRender spriteRender, TexturePackerLoader.SpriteFrame spinner) : base(game)
		{
			this.spriteBatch = spriteBatch;
			this.spriteRender = spriteRender;
			this.spinner = spinner;
			this.texture = new Texture2D(game.GraphicsDevice, textureWidth, textureWidth);

            Color[] data = new Color[textureWidth * textureWidth];

			for (int i = 0; i < data.Length; ++i)
			{
				data[i] = new Color(Color.Black, 0.7f);
			}

			this.texture.SetData(data);

			this.rect = new Rectangle(0, 0, textureWidth, textureWidth);
		}

		public void ResetScreen(float width, float height, float scale)
		{
			screenWidth = width;
			screenHeight = height;

			scaleFactor = scale;

			// Scale that stretches the 128-pixel texture over the screen, e.g. 1080x1920 gives
			// 8.4375 by 15.
			this.backgroundScale = new Vector2(screenWidth / textureWidth, screenHeight / textureWidth);
            
            this.center = new Vector2(width / 2, height / 2);
		}

		public void ResetTimer()
		{
			timer = 15000;
		}

		public override void Update(GameTime gameTime)
		{
			// The rotation grows by 0.005 per elapsed millisecond, 5 per second.
			this.rotation += 0.005f * gameTime.ElapsedGameTime.TotalMilliseconds;

			if (timer > 0)
			{
				timer -= gameTime.ElapsedGameTime.TotalMilliseconds;
			}
			else
			{
				if (OnTimerOver != null)
				{
					OnTimerOver();
				}
			}

			base.Update(gameTime);
		}

		public override void Draw(GameTime gameTime)
		{
			// Relies on the caller having begun the shared sprite batch. The overlay is drawn
			// first so the spinner appears on top.
			spriteBatch.Draw(texture, Vector2.Zero,  new Rectangle(0, 0, textureWidth, textureWidth), Color.White, 0, Vector2.Zero, backgroundScale, SpriteEffects.None, 0);

			spriteRender.Draw(spinner, center, Color.White, (float)rotation, scaleFactor);

			base.Draw(gameTime);
		}
	}
}
