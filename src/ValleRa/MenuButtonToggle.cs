/*
 * Adds a toggle whose on/off state is owned by the caller. DrawToggle takes the current state and
 * flips it when a touch that was over the button ends or vanishes. It then draws the highlight
 * texture for on or the plain texture for off, and returns the new state. ToggleTouched carries
 * touchInBox and fingerID across frames to know which finger is in the box.
 */
using UnityEngine;

namespace ValleRa
{
    public class MenuButtonToggle : MenuButton
    {
	    public bool touchEnabled;
	    private bool touchInBox = false;
	    private int fingerID = -1;

        public MenuButtonToggle(Texture2D _texture, Texture2D _highlightTexture, float _buttonWidth, float _buttonHeight, TextAnchor _anchor, RateIO.ItemInfo _posDefault)
            : base(_texture, _highlightTexture, _buttonWidth, _buttonHeight, _anchor, _posDefault)
        {
	        touchEnabled = true;
        }

        public bool DrawToggle(bool displayButton)
        {
            if (isSet)
            {
                RefreshDisplayRect();

                isSet = false;
            }

            bool buttonState = displayButton;

            // The frame check means several DrawToggle calls in one frame cannot flip the state
            // more than once.
            if (!IngameTimer.isPaused && touchEnabled && Time.frameCount != lastFrameCount)
            {
	            if(ToggleTouched()) buttonState = !buttonState;
	            lastFrameCount = Time.frameCount;
            }

			if(buttonState) GUI.DrawTexture(displayRect, highlightTexture, ScaleMode.ScaleToFit);
			else			GUI.DrawTexture(displayRect, texture, ScaleMode.ScaleToFit);

            return buttonState;
        }

	    private bool ToggleTouched()
	    {
		    bool res = false;
		    if (Input.touchCount > 0)
		    {
			    foreach (var touch in Input.touches)
			    {
				    // A release counts only for the same finger that was last seen inside the box.
				    // After a release, the remaining touches in this frame are not rechecked.
				    if (touchInBox && fingerID == touch.fingerId && touch.phase == TouchPhase.Ended)
				    {
					    res = true;
					    touchInBox = false;
					    fingerID = -1;
				    }
				    
				    if(!res)
				    {
					    Vector2 touchPos = new Vector2(touch.position.x, Screen.height - touch.position.y);

					    touchInBox = HitTest(touchPos);
					    if (touchInBox) fingerID = touch.fingerId;
				    }
			    }
		    }
		    else if (touchInBox)
		    {
			    // With no touches left, a finger last seen in the box counts as released there,
			    // even though its Ended phase was not seen.
			    res = true;
			    touchInBox = false;
			    fingerID = -1;
		    }

		    return res;
        }
    }
}
