/*
 * Runs GameStart the way Unity would: Start, then one frame with the clock, the frame counter and
 * deltaTime moved on by hand, then Update and OnGUI. After that frame both ad managers are ready
 * and the first spinner image has been drawn. OnApplicationQuit shuts the interstitials down, and
 * the spinner is stopped so that its state does not leak into other tests.
 */
using UnityEngine;
using ValleRa;
using Xunit;

public class StartTests
{
    [Fact]
    public void AfterStartAndOneFrameAnInterstitialIsReady()
    {
        Screen.width = 960;
        Screen.height = 640;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        GameStart game = new GameStart();
        game.Start();
        Time.frameCount++;
        Time.deltaTime = 1f / 60;
        Time.realtimeSinceStartup += Time.deltaTime;
        game.Update();
        game.OnGUI();
        Assert.True(AdManagerContainer.IsAdReady());
        Assert.True(RewardedAdManagerContainer.IsAdReady());
        Assert.Equal("spinner0", GUI.lastTexture.name);
        game.OnApplicationQuit();
        Assert.False(AdManagerContainer.IsAdReady());
        Spinner.StopSpinner();
    }
}
