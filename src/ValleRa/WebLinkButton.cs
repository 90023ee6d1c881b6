/*
 * Menu button, disabled at start, whose fly, update and click methods do nothing until enabled. A
 * click is only recorded with its frame; a later Update on another frame opens the stored URL in a
 * web view.
 */
using UnityEngine;
namespace ValleRa
{
	public class WebLinkButton : MenuButton
	{
		private string url;
		private int clickFrame;
		private bool clickPending;
		private bool isEnabled;
		public WebLinkButton(Texture2D Icon, Texture2D IconHi, float IconWidth, float IconHeight, TextAnchor Align, RateIO.ItemInfo OnScreenPos, string url) : base(Icon, IconHi, IconWidth, IconHeight, Align, OnScreenPos)
		{
			isEnabled = false;
			this.url = url;
			clickPending = false;
		}
		public void SetEnabled(bool enabled)
		{
			isEnabled = enabled;
		}
		public new void FlyOnScreen()
		{
			if (isEnabled)
			{
				base.FlyOnScreen();
			}
		}
		public new void FlyOffScreen()
		{
			if (isEnabled)
			{
				base.FlyOffScreen();
			}
		}
		public new void Update()
		{
			if (!isEnabled)
			{
				return;
			}
			base.Update();
			// Waiting for a different frame keeps the launch out of the frame that drew the click.
			if (clickPending && clickFrame != Time.frameCount)
			{
				WebViewHook.BeforeOpen();
				WebViewState.OnOpening();
				WebViewState.isOpen = true;
				UIViews.showWebView(url);
				clickPending = false;
			}
		}
		public bool DrawAndCheckClick()
		{
			if (isEnabled && WebLinkSettings.linksEnabled && DrawButton(true, false))
			{
				// Repeat clicks while one is pending return false and keep the first frame.
				if (!clickPending)
				{
					clickPending = true;
					clickFrame = Time.frameCount;
					return true;
				}
			}
			return false;
		}
	}
}
