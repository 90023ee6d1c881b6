/*
 * Animates one textured button between an on-screen anchor point and a computed hidden point, and
 * reports clicks from mouse, touch and menu navigation. Points are kept in a 480 by 320 reference
 * space. The RateIO object moves the current point toward a target, Update flags when the
 * rectangle is stale, and DrawButton or UpdateDisplayRect converts the current point into a screen
 * Rect through ScreenScale. Touches are scanned at most once per frame, and the touch-release and
 * Press flags are cleared at the end of every DrawButton call.
 */
using System;
using UnityEngine;

namespace ValleRa
{
    public class MenuButton : Selectable
    {
        protected Texture2D texture;
        protected Texture2D highlightTexture;

        protected float buttonWidth;
        protected float buttonHeight;
        protected TextAnchor anchor;
        /// <summary>
        /// Raised when displayRect must be recomputed from the animated point; DrawButton and
        /// UpdateDisplayRect consume it.
        /// </summary>
        protected bool isSet;
        protected RateIO rateObj;
        protected Rect displayRect;
        /// <summary>
        /// posDefault is the on-screen anchor point, posStep is the anchor's offset from the
        /// rectangle's top-left corner, and posOffset is the hidden anchor point from
        /// HideOffScreen, all in reference units.
        /// </summary>
        protected RateIO.ItemInfo posDefault;
        protected RateIO.ItemInfo posStep;
        protected RateIO.ItemInfo posOffset;
        protected bool buttonPressed;
        protected bool touchReleased;
        protected bool rectUpToDate;
        /// <summary>
        /// Frame of the last touch scan; MenuButtonToggle uses it for its own scan too.
        /// </summary>
        protected int lastFrameCount;

        public MenuButton(Texture2D _texture, Texture2D _highlightTexture, float _buttonWidth, float _buttonHeight, TextAnchor _anchor, RateIO.ItemInfo _posDefault)
        {
            texture = _texture;
            highlightTexture = _highlightTexture;

            buttonWidth = _buttonWidth;
            buttonHeight = _buttonHeight;

            anchor = _anchor;

            posDefault = _posDefault;

            // SetAnchor must run first because HideOffScreen reads posStep. HideOffScreen must run
            // before the RateIO is built, so every new button starts at its hidden point.
            SetAnchor();

            HideOffScreen();

            rateObj = new RateIO(posOffset, IngameTimer.ButtonBackSpeed);

            SetDisplayRect(posOffset);

            isSet = false;
            buttonPressed = false;
            rectUpToDate = false;
        }

        public void FlyOnScreen()
        {
            rateObj.UpdateTarget(posDefault);
            rectUpToDate = false;
        }

        public void FlyOffScreen()
        {
            rateObj.UpdateTarget(posOffset);
            rectUpToDate = false;
        }

        public void Bounce()
        {
            RateIO.ItemInfo curr = posDefault;
            // The bounce restarts 20% of the way from the on-screen point toward the hidden one
            // and then moves back. For example, default x 100 and hidden x -60 start it at 100 +
            // 0.2 * -160 = 68.
            curr.coord0 += 0.2f * (posOffset.coord0 - posDefault.coord0);
            curr.coord1 += 0.2f * (posOffset.coord1 - posDefault.coord1);

            rateObj.UpdateTarget(posDefault);
            rateObj.SetCurrent(curr);
            rateObj.DefaultBackSpeed();

            SetDisplayRect(curr);

            isSet = true;
            rectUpToDate = false;
        }

        public void SetOnScreen()
        {
            rateObj.SetCurrent(posDefault);

            SetDisplayRect(posDefault);
            rectUpToDate = true;
        }

        public void SetOffScreen()
        {
            rateObj.SetCurrent(posOffset);

            SetDisplayRect(posOffset);
            buttonPressed = false;
            rectUpToDate = true;
        }

        public void Update()
        {
            // isSet first records whether the move was still running before this step. It is then
            // forced true whenever the rectangle may differ from the animated point.
            isSet = !rateObj.HasArrived();

            float rateTime = IngameTimer.RateScreenDelta();
            rateObj.SetDelta(rateTime);

            if (!rateObj.HasArrived() || !rectUpToDate)
            {
                isSet = true;
                rectUpToDate = true;
            }
        }

        public bool IsStopped()
        {
            return !isSet && rateObj.HasArrived();
        }

        public bool IsOffScreen()
        {
            // True only when the rectangle lies wholly past one screen edge; a partly visible
            // button is not off screen here.
            return displayRect.x + displayRect.width <= 0 || displayRect.x >= Screen.width || displayRect.y + displayRect.height <= 0 || displayRect.y >= Screen.height;
        }

        public bool IsOnScreen()
        {
            // The rectangle may overhang each edge by a quarter of its size. A 100-pixel-wide
            // button passes for x strictly between -25 and Screen.width - 75.
            float widthAllowance = 0.25f * displayRect.width;
            float heightAllowance = 0.25f * displayRect.height;

            return displayRect.x > -widthAllowance && displayRect.x < Screen.width - displayRect.width + widthAllowance &&
                   displayRect.y > -heightAllowance && displayRect.y < Screen.height - displayRect.height + heightAllowance;
        }

        public bool HitTest(Vector2 eventPosition)
        {
            // Edges are inclusive, and the point must be in GUI coordinates, with y measured down
            // from the top.
            return eventPosition.x >= displayRect.x && eventPosition.x <= displayRect.x + displayRect.width &&
                   eventPosition.y >= displayRect.y && eventPosition.y <= displayRect.y + displayRect.height;
        }

        public void CheckButtonsPressed()
        {
	        // Pressed state from touch is rebuilt on each scan. Touches are ignored without a
	        // highlight texture, while paused, or while the button is mostly off screen.
	        buttonPressed = false;
            if (highlightTexture != null && !IngameTimer.isPaused && Input.touchCount > 0 && IsOnScreen())
	        {
		        foreach (var touch in Input.touches)
		        {
			        // Unity touch positions count y up from the bottom, so y is flipped to match
			        // displayRect.
			        Vector2 touchPos = new Vector2(touch.position.x, Screen.height - touch.position.y);
			        if (HitTest(touchPos))
			        {
				        if (touch.phase == TouchPhase.Ended)
				        {
					        touchReleased = true;
				        }
				        else
				        {
					        buttonPressed = true;
				        }
			        	// Only the first touch over the button counts: an Ended phase means
			        	// release, and any other phase means held.
			        	break;
			        }
		        }
	        }
        }
        
        public bool DrawButton(bool displayButton, bool handleInput)
        {
            return DrawButton(GUI.skin.button, displayButton, handleInput);
        }

        public bool DrawButton(GUIStyle style, bool displayButton, bool handleInput)
        {
            if (isSet)
            {
                RefreshDisplayRect();

                isSet = false;
            }

            bool buttonClicked = false;
            if (displayButton)
            {
                // A second DrawButton call in the same frame skips the scan, so one touch release
                // is not reported twice.
                if (Time.frameCount != lastFrameCount)
			    {
				    CheckButtonsPressed();
				    lastFrameCount = Time.frameCount;
			    }

                if (handleInput && Input.GetMouseButton(0))
	            {
		            Vector2 mousePos = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		            if (HitTest(mousePos))
		            {
			            buttonPressed = true;
		            }
	            }

	            // A held or highlighted button draws the highlight texture if there is one;
	            // otherwise it draws the normal texture, and it draws nothing if that is null.
	            if ((buttonPressed || isHighlighted) && highlightTexture != null)
	            {
		            buttonClicked = GUI.Button(displayRect, highlightTexture, style);   // Highlight version
	            }
	            else if (texture != null)
                {
		            buttonClicked = GUI.Button(displayRect, texture, style);    // Normal version
	            }

                // A touch released over the button, or Selectable.Press from the navigator, also
                // counts as a click even if GUI.Button did not fire.
                buttonClicked |= touchReleased;
                buttonClicked |= isPressed;

                if (handleInput)
	            {
	                // With handleInput, a held or highlighted button returns true on every call
	                // for as long as that lasts.
	                buttonClicked = buttonClicked || buttonPressed || isHighlighted;
                }
            }
            else if (texture != null)
            {
                GUI.Button(displayRect, texture, style);    // Normal version
            }
	        // Both one-shot flags are cleared on every call, even when displayButton is false, so
	        // each release or Press is reported by at most one call.
	        isPressed = false;
	        touchReleased = false;
            return buttonClicked;
        }

        public bool DrawButton(Texture2D _texture, Texture2D _highlightTexture, bool displayButton, bool handleInput)
        {
	        // The texture overloads swap the fields only for this draw, then put the stored
	        // textures back.
	        var savedTexture = texture;
	        var savedHighlightTexture = highlightTexture;
	        texture = _texture;
	        highlightTexture = _highlightTexture;

            bool buttonClicked = DrawButton(GUI.skin.button, displayButton, handleInput);

	        texture = savedTexture;
	        highlightTexture = savedHighlightTexture;
	        return buttonClicked;
        }

        public bool DrawButton(Texture2D _texture, Texture2D _highlightTexture, GUIStyle style, bool displayButton, bool handleInput)
        {
	        var savedTexture = texture;
	        var savedHighlightTexture = highlightTexture;
	        texture = _texture;
	        highlightTexture = _highlightTexture;

            bool buttonClicked = DrawButton(style, displayButton, handleInput);

	        texture = savedTexture;
	        highlightTexture = savedHighlightTexture;

	        return buttonClicked;
        }

        public Rect GetDisplayRect()
        {
            return displayRect;
        }

        public void UpdateDisplayRect()
        {
            if (isSet)
            {
                RefreshDisplayRect();

                isSet = false;
            }
        }

        public Vector2 GetOffsetPos()
        {
            RateIO.ItemInfo curr = rateObj.GetCurrent();
            // The animated point's offset from the on-screen point, in screen pixels; it is zero
            // when the two coincide.
            return new Vector2(ScreenScale.RelativeX(curr.coord0 - posDefault.coord0), ScreenScale.RelativeY(curr.coord1 - posDefault.coord1));
        }

        public void ExtendOffScreenPosToClearHeight()
        {
            // Replaces only the vertical hidden position: -buttonHeight if it was above the top,
            // otherwise 320 + buttonHeight.
            if (posOffset.coord1 < 0)
                posOffset.coord1 = -buttonHeight;
            else
                posOffset.coord1 = 320 + buttonHeight;
        }

        protected void RefreshDisplayRect()
        {
            SetDisplayRect(rateObj.GetCurrent());
        }

        protected void HideOffScreen()
        {
            float scrW = 480;
            float scrH = 320;

            // The hidden point lies on the ray from the reference centre (240, 160) through the
            // on-screen point, far enough out to clear the nearer screen edge.
            float relX = posDefault.coord0 - scrW / 2;
            float relY = posDefault.coord1 - scrH / 2;

            float xBoundary = 0f;
            float yBoundary = 0f;
            // Each boundary includes posStep so that, after SetDisplayRect subtracts it, the
            // rectangle's far edge lands on the screen edge.
            if (relX < 0)
                xBoundary = -buttonWidth + posStep.coord0;
            else
                xBoundary = scrW + posStep.coord0;

            if (relY < 0)
                yBoundary = -buttonHeight + posStep.coord1;
            else
                yBoundary = scrH + posStep.coord1;

            float xFactor = 1.0f, yFactor = 1.0f;
            if (System.Math.Abs(relX) > 1)
                xFactor /= relX;

            if (System.Math.Abs(relY) > 1)
                yFactor /= relY;

            // xFinal and yFinal are the ray scales that reach each boundary, and the smaller one
            // is used. For example, default (40, 160), width 80, upper-left anchor gives relX
            // -200, xFinal (-80 - 240) / -200 = 1.6 and yFinal 160, so the hidden point is (-80,
            // 160).
            float xFinal = (xBoundary - scrW / 2) * xFactor;
            float yFinal = (yBoundary - scrH / 2) * yFactor;

            if (xFinal < yFinal)
            {
                posOffset.coord0 = xFinal * relX + scrW / 2;
                posOffset.coord1 = xFinal * relY + scrH / 2;
            }
            else
            {
                posOffset.coord0 = yFinal * relX + scrW / 2;
                posOffset.coord1 = yFinal * relY + scrH / 2;
            }
        }

        protected void SetDisplayRect(RateIO.ItemInfo P)
        {
            // Size and position are both rescaled on every call. The top-left corner is the anchor
            // point minus posStep, so a centre-anchored 80-wide button at x 240 spans 200 to 280
            // reference units.
            displayRect.width = ScreenScale.RelativeX(buttonWidth);
            displayRect.height = ScreenScale.RelativeY(buttonHeight);

            // Calculate default anchor
            displayRect.x = ScreenScale.RelativeX(P.coord0 - posStep.coord0);
            displayRect.y = ScreenScale.RelativeY(P.coord1 - posStep.coord1);
        }

        protected void SetAnchor()
        {
            // posStep becomes the anchor's offset from the top-left corner: zero, half or all of
            // the width for left, centre and right, and likewise of the height for upper, middle
            // and lower.
            switch (anchor)
            {
                case TextAnchor.UpperLeft:
                case TextAnchor.MiddleLeft:
                case TextAnchor.LowerLeft:
                    posStep.coord0 = 0;
                    break;
                case TextAnchor.UpperCenter:
                case TextAnchor.MiddleCenter:
                case TextAnchor.LowerCenter:
                    posStep.coord0 = 0.5f * buttonWidth;
                    break;
                case TextAnchor.UpperRight:
                case TextAnchor.MiddleRight:
                case TextAnchor.LowerRight:
                    posStep.coord0 = buttonWidth;
                    break;
            }

            switch (anchor)
            {
                case TextAnchor.UpperLeft:
                case TextAnchor.UpperCenter:
                case TextAnchor.UpperRight:
                    posStep.coord1 = 0;
                    break;
                case TextAnchor.MiddleLeft:
                case TextAnchor.MiddleCenter:
                case TextAnchor.MiddleRight:
                    posStep.coord1 = 0.5f * buttonHeight;
                    break;
                case TextAnchor.LowerLeft:
                case TextAnchor.LowerCenter:
                case TextAnchor.LowerRight:
                    posStep.coord1 = buttonHeight;
                    break;
            }
        }
    }
}
