/*
 * Tests three screen scripts: GUItextScale sizing text to Screen.height, ShowAds showing one
 * banner when the ad service is ready, and Windowed switching Screen.fullScreen on key presses.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class DisplayTests : SceneTest
{
    [Fact]
    public void TextSizeFollowsScreenHeight()
    {
        Screen.height = 1000;
        GUItextScale scale = new GameObject("Scale").AddComponent<GUItextScale>();
        scale.m_Text = Label("Title", 20);
        Engine.Frame();
        // Font size is expected to scale with height: 64 at 1000 pixels, and 32 once ScreenHeight
        // is 500 and GotoResize runs.
        Assert.Equal(64, scale.m_Text.fontSize);
        scale.ScreenHeight = 500;
        scale.GotoResize();
        Assert.Equal(32, scale.m_Text.fontSize);
    }

    [Fact]
    public void BannerIsShownOnceWhenReady()
    {
        Advertisement.shown.Clear();
        new GameObject("Ads").AddComponent<ShowAds>();
        Engine.Frame();
        // Advertisement.IsReady turns true only from the frame after Initialize, so nothing is
        // shown on the first frame.
        Assert.Empty(Advertisement.shown);
        Frames(3);
        Assert.Equal(new[] { "banner1" }, Advertisement.shown);
    }

    [Fact]
    public void KeysSwitchFullScreenOncePerPress()
    {
        Screen.fullScreen = true;
        new GameObject("Window").AddComponent<Windowed>();
        Engine.Frame();
        Assert.False(Screen.fullScreen);
        Press(KeyCode.F);
        Assert.True(Screen.fullScreen);
        // With no key pressed, a frame must leave the value the test set, so switching happens
        // only on a press.
        Screen.fullScreen = false;
        Engine.Frame();
        Assert.False(Screen.fullScreen);
        Screen.fullScreen = true;
        Press(KeyCode.W);
        Assert.False(Screen.fullScreen);
    }
}
