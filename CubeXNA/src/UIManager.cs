/*
 * Holds a fixed set of buttons and routes pointer boxes, ad-banner shifts and drawing to them.
 * IsUiTouched marks the first enabled button under a press, and UpdateCursor keeps every button's
 * cursorOn in step with the pointer. UiTouchReleased then fires the action of any button that is
 * both pressed and still under the cursor, and clears all presses. OnAdStateChanged moves
 * non-fixed buttons down from their start boxes, and Reset zeroes those boxes so that the next
 * SetBounds records new ones.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace CubeXNA
{
    public class UIManager
    {
        public Button[] menuButtons;

        public soundList clickSound;

        public UIManager(params Button[] args)
        {
            // Copied element by element, so later changes to the caller's array do not alter the
            // managed set.
            this.menuButtons = new Button[args.Length];
            for (var i = 0; i < this.menuButtons.Length; i++)
            {
                this.menuButtons[i] = args[i];
            }
        }

        public void Reset()
        {
            for (var i = 0; i < this.menuButtons.Length; i++)
            {
                var curButton = this.menuButtons[i];
                // Zeroing both boxes makes Min equal Max, which SetBounds reads as unplaced, so
                // the next layout becomes the new start box.
                curButton.boundingBox.Min = curButton.boundingBox.Max = curButton.startBoundingBox.Min = curButton.startBoundingBox.Max = Vector3.Zero;
            }
        }

        public void OnAdStateChanged(float adHeight, Rectangle screen)
        {
            Vector3 deltaAdHeight = new Vector3(0, adHeight, 0);
            float center = (float)screen.Height * 0.5f;
            float aspectRatio = (float)screen.Width / (float)screen.Height;
            for (var i = 0; i < this.menuButtons.Length; i++)
            {
                var curButton = this.menuButtons[i];
                // Once a start box is recorded, offsets start from it, so a later call with a new
                // height replaces the previous shift rather than adding to it.
                BoundingBox startBounds = curButton.StartRect;
                if (curButton.fixedPosition == false)
                {
                    // When width over height is below 0.9, only buttons starting in the top half
                    // move down by the full ad height.
                    if (aspectRatio < 0.9f)
                    {
                        if (startBounds.Min.Y > center)
                            continue;
                        else
                            curButton.SetBounds(startBounds.Min + deltaAdHeight, startBounds.Max + deltaAdHeight);
                    }
                    else
                    {
                        // Otherwise, buttons reaching within 5 pixels of the bottom edge stay put.
                        if (startBounds.Max.Y > ((float)screen.Height - 5))
                            continue;

                        // A button whose vertical center lies above the ad height moves by the
                        // full height, and any other by half; with adHeight 50, a center at 30
                        // shifts 50 and a center at 200 shifts 25.
                        if ((startBounds.Min.Y + startBounds.Max.Y) * 0.5f < deltaAdHeight.Y)
                            curButton.SetBounds(startBounds.Min + deltaAdHeight, startBounds.Max + deltaAdHeight);
                        else
                            curButton.SetBounds(startBounds.Min + 0.5f * deltaAdHeight, startBounds.Max + 0.5f * deltaAdHeight);
                    }
                }
            }
        }

        public bool IsUiTouched(BoundingBox cur)
        {
            for (int i = 0; i < this.menuButtons.Length; i++)
            {
                Button b = this.menuButtons[i];
                // Only the first enabled hit is marked and the search stops there, so overlapping
                // buttons never both become touched.
                if (b.enabled == true && b.boundingBox.Intersects(cur))
                {
                    b.cursorOn = true;
                    b.touched = true;
                    return true;
                }
            }

            return false; 
        }

        public void UpdateCursor(BoundingBox cur)
        {
            for (int i = 0; i < this.menuButtons.Length; i++)
            {
                Button b = this.menuButtons[i];
                // Every flag is cleared first, so a button the cursor has left loses cursorOn and
                // cannot fire on release.
                b.cursorOn = false;
                if (b.enabled == true && b.boundingBox.Intersects(cur))
                {
                    b.cursorOn = true;
                }
            }
        }

        public void UiTouchReleased()
        {
            for (int i = 0; i < this.menuButtons.Length; i++)
            {
                Button b = this.menuButtons[i];

                if (b.IsReadyForAction())
                {
                    Game1.PlaySound(this.clickSound);
                    // The action gets the button as sender and null as event args.
                    b.action.Invoke(b, null);
                }
                // touched is cleared on every button, whether it fired or not, which ends the
                // press.
                b.touched = false;
            }
        }

        public void Draw(float opacity)
        {
            for (int i = 0; i < this.menuButtons.Length; i++)
            {
                Button b = this.menuButtons[i];
                // Disabled buttons are skipped here, as they are in the touch tests.
                if (b.enabled == true)
                    b.Draw(opacity);
            }
        }
    }
}
