// The start: plays the engine's part with the stand-in in stubs/. It builds the game's two scenes
// with the objects and fields that the scripts look up, steps frames, and prints what they produced.
using System;
using UnityEngine;
using UnityEngine.Advertisements;

// Builds the two scenes the game's scripts expect, steps them with Engine.Frame and prints what
// the scripts left behind. Tile makes an object whose position and scale are screen fractions, and
// gives it a GUITexture loaded from Resources; Label makes a GUIText at size 20 whose text starts
// null. The selection scene runs until a script calls Application.LoadLevel, which records the
// level and empties the scene. Static fields such as Stream.HnameN survive that emptying and carry
// data into the battle scene that is built next.
GameObject Tile(string name, float x, float y, float width, float height)
{
    GameObject tile = new GameObject(name);
    tile.transform.position = new Vector3(x, y, 0);
    tile.transform.localScale = new Vector3(width, height, 1);
    tile.AddComponent<GUITexture>().texture = (Texture) Resources.Load("Design/blank");
    return tile;
}
GUIText Label(string name)
{
    GUIText label = new GameObject(name).AddComponent<GUIText>();
    label.fontSize = 20;
    return label;
}

// The selection scene.
GameObject cam = new GameObject("Main Camera");
cam.AddComponent<Camera>();
// There are 110 hero tiles in 11 columns; i % 11 picks the column and i / 11 (integer division)
// picks the row. For example, i = 12 gives x = 0.14 and y = 0.90, named Hsel13.
for (int i = 0; i < 110; i++) Tile("Hsel" + (i + 1), 0.05f + i % 11 * 0.09f, 0.95f - i / 11 * 0.05f, 0.08f, 0.045f);
// There are 112 bet slots in 14 columns and 8 rows. For example, i = 15 gives x = 0.11 and y =
// 0.36.
for (int i = 0; i < 112; i++) Tile("Hbet" + (i + 1), 0.04f + i % 14 * 0.07f, 0.4f - i / 14 * 0.04f, 0.06f, 0.035f).AddComponent<SeLPos>();
Tile("BSel", 0, 0, 0.06f, 0.035f);
Label("TT");
Label("PENTRY");
GameObject scripts = new GameObject("Scripts");
scripts.AddComponent<Stream>().res = Label("res").gameObject;
scripts.AddComponent<HeroSel>().Cam = cam;
scripts.AddComponent<PlaceBet>().Cam = cam;
scripts.AddComponent<EditP>().Mstyle = new GUIStyle();
scripts.AddComponent<BetRayCast>();
Tile("Clear", 0.9f, 0.05f, 0.1f, 0.05f).AddComponent<ClearAll>();
// This is a full-screen tile centred at (0.5, 0.5), black before FadeInout first runs.
GameObject fade = Tile("Fade", 0.5f, 0.5f, 1, 1);
fade.GetComponent<GUITexture>().color = Color.black;
fade.AddComponent<FadeInout>();
scripts.AddComponent<Windowed>();
scripts.AddComponent<GUItextScale>().m_Text = Label("PNAME");
scripts.AddComponent<ShowAds>();
scripts.AddComponent<StartBattle>();
while (Application.loadedLevelName != "BattleGround") Engine.Frame();
Console.WriteLine($"hero names loaded: {Stream.HnameN.length}, the first: {Stream.HnameN[0]}");
Console.WriteLine($"banner shown: {string.Join(", ", Advertisement.shown)}");
Console.WriteLine($"level asked for: {Application.loadedLevelName}");

// The BattleGround scene. Slots 111 and 112 hold no hero, so the battle leaves them out.
BattleH.B1 = 111;
BattleH.B2 = 112;
// The 112 health bars use the same 14-column layout, with rows 0.1 apart.
for (int i = 0; i < 112; i++) Tile("Hbar" + (i + 1), 0.04f + i % 14 * 0.07f, 0.9f - i / 14 * 0.1f, 0.06f, 0.01f);
OnBattle battle = new GameObject("Battle").AddComponent<OnBattle>();
battle.Hsource = new GameObject("Hsource").AddComponent<AudioSource>();
GUIText errors = Label("errT");
battle.errT = errors.gameObject;
battle.win = Label("win").gameObject;
new GameObject("Pointer").AddComponent<HPointer>();
AIReady ai = new GameObject("AI").AddComponent<AIReady>();
// StartGame runs now up to its first yield, and Engine.Frame resumes it once its wait is over.
ai.StartCoroutine(ai.StartGame());
while (battle.HLcount != 1 && errors.text == null) Engine.Frame();
Console.WriteLine($"heroes killed: {battle.Kill}");
Console.WriteLine($"winner: {battle.win.GetComponent<GUIText>().text}");
if (errors.text != null) Console.WriteLine($"error: {errors.text}");
