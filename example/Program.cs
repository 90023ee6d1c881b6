// The host's part, as Unity would play it: the screen, the network and the clock, the start
// behaviour, three seconds of frames at 60 per second, then quit.
using System;
using UnityEngine;
using ValleRa;

Screen.width = 960;
Screen.height = 640;
Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

GameStart game = new GameStart();
game.Start();
for (int frame = 1; frame <= 180; frame++)
{
    Time.frameCount = frame;
    Time.deltaTime = 1f / 60;
    Time.realtimeSinceStartup += Time.deltaTime;
    game.Update();
    game.OnGUI();
}

Console.WriteLine("interstitial ad ready: " + AdManagerContainer.IsAdReady());
Console.WriteLine("rewarded ad ready: " + RewardedAdManagerContainer.IsAdReady());
Rect drawn = GUI.lastRect;
Console.WriteLine("last frame drew: " + (GUI.lastTexture == null ? "nothing" : GUI.lastTexture.name)
    + " at (" + drawn.x + ", " + drawn.y + ") size " + drawn.width + " x " + drawn.height);
game.OnApplicationQuit();
