/*
 * Tests the menu input and button widgets on a 960 by 640 screen at 60 frames per second.
 * Positions are given in a 480 by 320 layout and come out scaled by 2, so a 100 by 40 button
 * becomes 200 by 80. MenuInput moves a highlight over Selectable neighbours in a MenuNavigator.
 * Buttons detect a touch or click once per frame, so the tests step Time.frameCount by hand.
 * Dispose clears the static input state that every test shares.
 */
using System.Collections.Generic;
using UnityEngine;
using ValleRa;
using Xunit;

public class MenuTests : System.IDisposable
{
    /// <summary>
    /// The tests store the left neighbour at index 2 and the right one at index 3 of each neighbour
    /// list.
    /// </summary>
    private const int Left = 2, Right = 3;

    /// <summary>
    /// Exposes the protected highlight and lock state, and counts the notifications sent when a
    /// locked item is chosen.
    /// </summary>
    private class Item : Selectable
    {
        public int lockedSelects;
        public bool highlighted { get { return isHighlighted; } }
        public void Lock() { isLocked = true; }
        public override void OnLockedSelect() { lockedSelects++; }
    }

    /// <summary>
    /// Counts the UpdateMenu calls, which MenuInput.Update makes once per frame.
    /// </summary>
    private class Menu : MenuNavigator
    {
        public int updates;
        public override void UpdateMenu() { updates++; }
    }

    public MenuTests()
    {
        Screen.width = 960;
        Screen.height = 640;
        Time.deltaTime = 1f / 60;
    }

    public void Dispose()
    {
        MenuInput.Clear();
        Input.touches = new Touch[0];
        Input.mouseButtons[0] = false;
        GUI.mouseUpPosition = null;
        IngameTimer.isPaused = false;
    }

    [Fact]
    public void ControllerMovesOverHiddenItemsAndOnlyNotifiesLockedOnes()
    {
        Item a = new Item(), b = new Item(), c = new Item();
        // The items form a row a, b, c, linked left and right; slots 0 and 1 are unused.
        a.SetNeighbours(new List<Selectable> { null, null, null, b });
        b.SetNeighbours(new List<Selectable> { null, null, a, c });
        c.SetNeighbours(new List<Selectable> { null, null, b, null });
        Menu menu = new Menu();
        menu.AddItem(a);
        menu.AddItem(b);
        menu.AddItem(c);
        // b is hidden, so moving right from a skips over it to c.
        b.Hide();
        MenuInput.SetActiveMenu(menu);
        MenuInput.SetDefaultSelection(0);

        // The first move only turns on controller mode and highlights the default, a; it does not
        // step.
        MenuInput.Navigate(Right);
        Assert.True(MenuInput.usingController);
        Assert.True(a.highlighted);
        MenuInput.Navigate(Right);
        Assert.False(a.highlighted);
        Assert.True(c.highlighted);
        MenuInput.Navigate(Left);
        Assert.True(a.highlighted);

        c.Lock();
        // c is locked: it is notified, and the highlight stays on a.
        MenuInput.Navigate(Right);
        Assert.Equal(1, c.lockedSelects);
        Assert.True(a.highlighted);
        Assert.False(c.highlighted);
        MenuInput.Confirm();
        Assert.True(a.isPressed);

        // A saved selection comes back once; after a cancel the default is used again.
        MenuInput.SaveSelection();
        MenuInput.Cancel();
        Assert.False(a.highlighted);
        MenuInput.Select(c);
        MenuInput.RestoreSelection();
        Assert.True(a.highlighted);

        // A touch switches the controller off, and the menu is updated every frame.
        Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
        MenuInput.Update();
        Assert.True(MenuInput.usingTouch);
        Assert.False(MenuInput.usingController);
        Assert.Equal(1, menu.updates);
        MenuInput.RestoreSelection();
        Assert.False(a.highlighted);
    }

    [Fact]
    public void ButtonFliesOnScreenAndATouchReleasedOnItClicksOnce()
    {
        Texture2D normal = new Texture2D(), highlight = new Texture2D();
        // Placed at layout (400, 160), anchored at its upper left, 100 by 40.
        MenuButton button = new MenuButton(normal, highlight, 100, 40, TextAnchor.UpperLeft, Info(400, 160));
        // It starts off screen, where the ray from the layout centre leaves it: (480, 160).
        Assert.Equal(960, button.GetDisplayRect().x);
        Assert.True(button.IsOffScreen());

        button.FlyOnScreen();
        // Each pass is a new frame. The button moves in Update and is drawn, and the loop stops
        // once the button comes to rest.
        for (int frame = 1; frame <= 60 && !button.IsStopped(); frame++)
        {
            Time.frameCount = frame;
            button.Update();
            button.DrawButton(true, false);
        }
        Assert.True(button.IsStopped());
        // At rest the rect is the layout rect (400, 160, 100, 40) times 2.
        Assert.Equal(new Rect(800, 320, 200, 80), button.GetDisplayRect());
        Assert.Same(normal, GUI.lastTexture);

        // Touch y counts from the bottom: 640 - 300 = 340 lies in the rect's 320..400.
        Input.touches = new[] { new Touch { position = new Vector2(850, 300), phase = TouchPhase.Ended } };
        Time.frameCount++;
        // The first draw in a frame reports the click; a second draw in the same frame does not.
        Assert.True(button.DrawButton(true, false));
        Assert.False(button.DrawButton(true, false));
        Input.touches = new Touch[0];
        Time.frameCount++;
        Assert.False(button.DrawButton(true, false));

        // A mouse click that GUI registers on the drawn button counts too.
        GUI.mouseUpPosition = new Vector2(850, 340);
        // (850, 340) in GUI coordinates lies within x 800..1000 and y 320..400.
        Assert.True(button.DrawButton(true, false));
    }

    [Fact]
    public void ButtonLayoutRules()
    {
        // Anchors: a centred 100 by 40 button at (240, 160) starts at (190, 140), then is scaled.
        MenuButton centred = new MenuButton(null, null, 100, 40, TextAnchor.MiddleCenter, Info(240, 160));
        centred.SetOnScreen();
        Assert.Equal(new Rect(380, 280, 200, 80), centred.GetDisplayRect());
        MenuButton lowerRight = new MenuButton(null, null, 100, 40, TextAnchor.LowerRight, Info(480, 320));
        lowerRight.SetOnScreen();
        Assert.Equal(new Rect(760, 560, 200, 80), lowerRight.GetDisplayRect());

        // Off screen along the ray from the layout centre (240, 160) through (40, 80): the left
        // edge (-100, the button's width off) comes before the top one, at (-100, 24).
        MenuButton upperLeft = new MenuButton(null, null, 100, 40, TextAnchor.UpperLeft, Info(40, 80));
        upperLeft.SetOffScreen();
        Rect off = upperLeft.GetDisplayRect();
        // The layout point (-100, 24) doubles to (-200, 48) on screen.
        Assert.Equal(-200, off.x, 3);
        Assert.Equal(48, off.y, 3);
        Assert.True(upperLeft.IsOffScreen());

        // The hit test takes the edges in.
        Assert.True(centred.HitTest(new Vector2(380, 280)));
        // The rect spans x 380..580 and y 280..360, so 580 is inside and 580.5 is not.
        Assert.True(centred.HitTest(new Vector2(580, 360)));
        Assert.False(centred.HitTest(new Vector2(580.5f, 360)));

        // The mouse presses a button only when input is handled.
        Input.mouseButtons[0] = true;
        // Mouse y counts from the bottom: 640 - 300 = 340, inside 280..360. The second argument of
        // DrawButton decides whether input is handled.
        Input.mousePosition = new Vector2(400, 640 - 300);
        Assert.False(centred.DrawButton(true, false));
        Assert.True(centred.DrawButton(true, true));
    }

    [Fact]
    public void ToggleFlipsWhenTheSameFingerLifts()
    {
        // Layout (200, 100) scales to the rect (400, 200, 200, 80), and inside is GUI point (450,
        // 220).
        MenuButtonToggle toggle = new MenuButtonToggle(new Texture2D(), new Texture2D(), 100, 40, TextAnchor.UpperLeft, Info(200, 100));
        toggle.SetOnScreen();
        Vector2 inside = new Vector2(450, 640 - 220);
        bool state = false;
        // A finger going down does not flip the toggle, and a different finger lifting elsewhere
        // does not either. Only the same finger lifting inside flips it, and a frame with no touch
        // keeps the state.
        state = Frame(toggle, state, new Touch { fingerId = 1, position = inside, phase = TouchPhase.Began });
        Assert.False(state);
        state = Frame(toggle, state, new Touch { fingerId = 2, position = new Vector2(10, 10), phase = TouchPhase.Ended });
        Assert.False(state);
        state = Frame(toggle, state, new Touch { fingerId = 1, position = inside, phase = TouchPhase.Began });
        state = Frame(toggle, state, new Touch { fingerId = 1, position = inside, phase = TouchPhase.Ended });
        Assert.True(state);
        state = Frame(toggle, state);
        Assert.True(state);
    }

    [Fact]
    public void WebLinkOpensItsUrlTheFrameAfterTheClickOnce()
    {
        UIViews.shownUrl = null;
        WebLinkSettings.linksEnabled = true;
        WebLinkButton link = new WebLinkButton(new Texture2D(), new Texture2D(), 100, 40, TextAnchor.UpperLeft, Info(200, 100), "https://example.org/");
        link.SetEnabled(true);
        link.SetOnScreen();
        Time.frameCount = 100;
        Input.touches = new[] { new Touch { position = new Vector2(450, 640 - 220), phase = TouchPhase.Ended } };
        // The click is reported at once, but the URL opens only in the Update of a later frame.
        Assert.True(link.DrawAndCheckClick());
        // A second click while the first is pending is ignored.
        link.Press();
        Assert.False(link.DrawAndCheckClick());
        // In the frame of the click, Update does not open the link yet.
        link.Update();
        Assert.Null(UIViews.shownUrl);

        Input.touches = new Touch[0];
        Time.frameCount = 101;
        // In the next frame the URL is shown and the web view is marked open. A later frame does
        // not show it again.
        link.Update();
        Assert.Equal("https://example.org/", UIViews.shownUrl);
        Assert.True(WebViewState.isOpen);
        UIViews.shownUrl = null;
        Time.frameCount = 102;
        link.Update();
        Assert.Null(UIViews.shownUrl);
        // This flag is global, so it is turned off for the other tests.
        WebLinkSettings.linksEnabled = false;
    }

    [Fact]
    public void SpinnerStepsEveryTwelfthOfASecondAndWraps()
    {
        // A 64 by 64 image centred on 960 by 640: (960 - 64) / 2 = 448 and (640 - 64) / 2 = 288.
        Spinner.Init();
        Spinner.Draw();
        Assert.Equal("spinner0", GUI.lastTexture.name);
        Assert.Equal(new Rect(448, 288, 64, 64), GUI.lastRect);
        // A frame longer than 1/12 s counts as 1/12 s: the first fills the timer, each next one
        // steps once.
        Time.deltaTime = 1f;
        Spinner.Update();
        Spinner.Draw();
        Assert.Equal("spinner0", GUI.lastTexture.name);
        Spinner.Update();
        Spinner.Draw();
        Assert.Equal("spinner1", GUI.lastTexture.name);
        // One step plus 11 more is 12 steps, which brings the spinner back to spinner0.
        for (int i = 0; i < 11; i++)
        {
            Spinner.Update();
        }
        Spinner.Draw();
        Assert.Equal("spinner0", GUI.lastTexture.name);
        Spinner.StopSpinner();
    }

    /// <summary>
    /// Each call is a new frame, because a button reports at most one click per frame.
    /// </summary>
    private static bool Frame(MenuButtonToggle toggle, bool state, params Touch[] touches)
    {
        Input.touches = touches;
        Time.frameCount++;
        return toggle.DrawToggle(state);
    }

    /// <summary>
    /// coord0 is the layout x and coord1 the layout y.
    /// </summary>
    private static RateIO.ItemInfo Info(float x, float y)
    {
        return new RateIO.ItemInfo { coord0 = x, coord1 = y };
    }
}
