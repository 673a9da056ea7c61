/*
 * Tests the selection-scene scripts one at a time, each against only the objects it looks up by
 * name. The tests cover AI timing, bet-slot marking, stored entries, key-driven editing, fading,
 * tile areas in pixels, attribute blocks, the slot marker and the level change. Many scripts talk
 * through static fields such as RayCast.SelH and BetRayCast.Rnum, which the tests set directly
 * instead of clicking.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : SceneTest
{
    [Fact]
    public void AIIsReadyAfterHalfASecond()
    {
        AIReady ai = new GameObject("AI").AddComponent<AIReady>();
        ai.StartCoroutine(ai.StartGame());
        // A coroutine resumes only once Time.time reaches the end of its wait, so readiness is
        // expected between 0.4 s and 0.6 s of 0.1 s frames.
        Frames(4, 0.1f);
        Assert.False(ai.Started);
        Frames(2, 0.1f);
        Assert.True(ai.Started);
    }

    [Fact]
    public void PickedHeroMarksOneBetSlot()
    {
        for (int i = 1; i <= 3; i++) Tile("Hbet" + i, 0.25f * i);
        GameObject marker = Tile("BSel");
        BetRayCast bet = new GameObject("Bet").AddComponent<BetRayCast>();
        new GameObject("Button").AddComponent<BtnBet>();
        BetRayCast.Lclick = 1;
        BtnBet.Lclick = 1;
        Engine.Frame();
        Assert.Equal(0, BtnBet.Lclick);
        RayCast.SelH = 7;
        BetRayCast.Rnum = 2;
        // With SelH 7 and Rnum 2, Hbet1 is expected to keep a null texture.
        bet.LocPos();
        Assert.Null(GameObject.Find("Hbet1").GetComponent<GUITexture>().texture);
        RayCast.SelH = 8;
        BetRayCast.Rnum = 3;
        bet.LocPos();
        // Resources.Load caches each path, so Assert.Same holds only if the same path was loaded.
        // The picked hero's texture is named by file name without extension, here H8.
        Assert.Same(Resources.Load("Design/blank"), GameObject.Find("Hbet2").GetComponent<GUITexture>().texture);
        Assert.Equal("H8", GameObject.Find("Hbet3").GetComponent<GUITexture>().texture.name);
        // The marker is expected to take Hbet3's x and y, with z set to 3.
        Assert.Equal(new Vector3(0.75f, 0.25f, 3f), marker.transform.position);

        bet.Sw = 800;
        bet.Sh = 600;
        bet.GetRect(GameObject.Find("Hbet1"));
        // Hbet1 sits at x 0.25 with width 0.25 and y 0.25 with height 0.5. At 800 by 600 its edges
        // are (0.25 ± 0.125) × 800 = 100 and 300, and (0.25 ± 0.25) × 600 = 0 and 300.
        Assert.Equal((100f, 300f, 0f, 300f), (bet.dx3, bet.dx2, bet.dy3, bet.dy2));
    }

    [Fact]
    public void ClearAllDeletesEntriesOnlyWithoutPicks()
    {
        PlayerPrefs.SetString("ENTRY1", "a");
        PlayerPrefs.SetString("ENTRY110", "b");
        PlayerPrefs.SetString("ENTRY111", "c");
        GameObject button = new GameObject("Clear");
        button.AddComponent<ClearAll>();
        BetRayCast.NumPick = 1;
        // While NumPick is 1 nothing is deleted. At 0, ENTRY1 to ENTRY110 go but ENTRY111 stays.
        button.SendMessage("OnMouseDown");
        Assert.True(PlayerPrefs.HasKey("ENTRY1"));
        BetRayCast.NumPick = 0;
        button.SendMessage("OnMouseDown");
        Assert.False(PlayerPrefs.HasKey("ENTRY1"));
        Assert.False(PlayerPrefs.HasKey("ENTRY110"));
        Assert.True(PlayerPrefs.HasKey("ENTRY111"));
    }

    static void StartEdit(GUIText prompt)
    {
        EditP edit = new GameObject("Edit").AddComponent<EditP>();
        edit.Mstyle = new GUIStyle();
        Engine.Frame();
        Assert.Equal("", prompt.text);
    }

    [Fact]
    public void KeysOpenBoxesAndReturnWritesLabels()
    {
        GUIText prompt = Label("TT"), entry = Label("PENTRY"), name = Label("PNAME");
        StartEdit(prompt);
        Press(KeyCode.F1);
        Assert.Equal("ENTRY", prompt.text);
        // TextField cuts typed text at the maxLength it receives, so "123" is expected to arrive
        // as "12".
        Press(KeyCode.None, "123");
        Press(KeyCode.Return);
        Assert.Equal("12", entry.text);
        // The frame after Return is expected to clear the prompt.
        Engine.Frame();
        Assert.Equal("", prompt.text);
        Press(KeyCode.F2);
        Assert.Equal("NAME", prompt.text);
        // The typed text and Return arrive in the same frame here.
        Press(KeyCode.Return, "Ann");
        Assert.Equal("Ann", name.text);
        RayCast.Tara = false;
        Press(KeyCode.F12);
        Assert.True(RayCast.Tara);
    }

    [Fact]
    public void EmptyInputKeepsOldText()
    {
        GUIText prompt = Label("TT"), entry = Label("PENTRY"), name = Label("PNAME");
        entry.text = "07";
        name.text = "Old";
        StartEdit(prompt);
        Press(KeyCode.F1);
        Press(KeyCode.Return);
        Press(KeyCode.F2);
        Press(KeyCode.Return);
        Assert.Equal(("07", "Old"), (entry.text, name.text));
    }

    [Fact]
    public void FadeClearsThenEndSceneDarkens()
    {
        GameObject screen = new GameObject("Fade");
        GUITexture texture = screen.AddComponent<GUITexture>();
        texture.color = Color.black;
        FadeInout fade = screen.AddComponent<FadeInout>();
        Engine.Frame();
        // After one frame the alpha is expected to be just below 1. After 60 frames (3 s) the
        // colour is clear and the texture is turned off, and EndScene turns it back on at low
        // alpha.
        Assert.InRange(texture.color.a, 0.9f, 0.95f);
        Frames(60);
        Assert.Equal(Color.clear, texture.color);
        Assert.False(texture.enabled);
        fade.EndScene();
        Assert.True(texture.enabled);
        Assert.InRange(texture.color.a, 0.05f, 0.1f);
    }

    [Fact]
    public void PointerCreatesAttNow()
    {
        new GameObject("Pointer").AddComponent<HPointer>();
        Engine.Frame();
        Assert.NotNull(GameObject.Find("AttNow").GetComponent<GUITexture>());
    }

    GameObject Camera()
    {
        GameObject cam = new GameObject("Main Camera");
        cam.AddComponent<Camera>();
        return cam;
    }

    [Fact]
    public void HeroTileAreasAndQuitRefused()
    {
        for (int i = 1; i <= 110; i++) Tile("Hsel" + i, i / 128f);
        new GameObject("Select").AddComponent<HeroSel>().Cam = Camera();
        Engine.Frame();
        // Hsel110 is at x = 110/128 = 0.859375. Its left edge is (0.859375 - 0.125) × 800 = 587.5,
        // its width 0.25 × 800 = 200, and its y is (0.25 - 0.25) × 600 = 0 with a height of 300.
        Assert.Equal(new Rect(587.5f, 0, 200, 300), (Rect) HeroSel.rect[110]);
        // Engine.Quit returns false when an OnApplicationQuit handler calls CancelQuit.
        Assert.False(Engine.Quit());
    }

    [Fact]
    public void BetSlotAreas()
    {
        for (int i = 1; i <= 112; i++) Tile("Hbet" + i, 0.5f, i / 128f);
        new GameObject("Place").AddComponent<PlaceBet>().Cam = Camera();
        Engine.Frame();
        // Hbet112 is at y = 0.875, giving (0.875 - 0.25) × 600 = 375, and its x of (0.5 - 0.125) ×
        // 800 = 300.
        Assert.Equal(new Rect(300, 375, 200, 300), (Rect) PlaceBet.rect[112]);
    }

    /// <summary>
    /// Positions fall into blocks that map to attributes 1, 2 or 3; each row is one boundary case.
    /// </summary>
    [Theory]
    [InlineData(0, 1)]
    [InlineData(8, 2)]
    [InlineData(12, 3)]
    [InlineData(53, 2)]
    [InlineData(55, 3)]
    [InlineData(107, 3)]
    public void AttributeFollowsPositionBlocks(int position, int attribute)
    {
        RayCast.PosH = position;
        new GameObject("Ray").AddComponent<RayCast>().GetAtt();
        Assert.Equal(attribute, RayCast.Attrib);
    }

    [Fact]
    public void AttributeAbove110KeptAndBoundsInPixels()
    {
        RayCast ray = new GameObject("Ray").AddComponent<RayCast>();
        RayCast.Attrib = 2;
        RayCast.PosH = 111;
        ray.GetAtt();
        // A position of 111 is expected to leave the earlier attribute unchanged.
        Assert.Equal(2, RayCast.Attrib);
        ray.Sw = 800;
        ray.Sh = 600;
        ray.GetRect(Tile("Hsel1"));
        // The default tile gives edges of 0.375 × 800 = 300 and 0.625 × 800 = 500 across, and 0
        // and 300 down.
        Assert.Equal((300f, 500f, 0f, 300f), (ray.dx3, ray.dx2, ray.dy3, ray.dy2));
    }

    [Fact]
    public void ClickedSlotGetsTheMarker()
    {
        GameObject marker = new GameObject("BSel");
        GameObject slot = Tile("Hbet4", 0.75f, 0.5f);
        slot.AddComponent<SeLPos>();
        Engine.Frame();
        slot.SendMessage("OnMouseDown");
        Assert.Equal(new Vector3(0.75f, 0.5f, 3f), marker.transform.position);
    }

    [Fact]
    public void BattleLevelAskedForAfterHalfASecond()
    {
        Application.loadedLevelName = null;
        new GameObject("Go").AddComponent<StartBattle>();
        Frames(4, 0.1f);
        Assert.Null(Application.loadedLevelName);
        Frames(3, 0.1f);
        // LoadLevel empties the scene, so the StartBattle object itself is gone afterwards.
        Assert.Equal("BattleGround", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Go"));
    }
}
