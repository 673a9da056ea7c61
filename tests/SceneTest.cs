/*
 * Base class for the scene tests. xUnit runs its constructor for every test, which empties the
 * scene and resets the screen to 800 by 600. Its helpers build tiles and labels, step frames and
 * press keys. Parallel runs are off because Engine, Input, Screen, Time and the scripts' static
 * fields are shared by all tests.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene and builds the objects its scripts look up.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Clear();
        Screen.width = 800;
        Screen.height = 600;
    }

    /// <summary>
    /// By default a tile spans 0.375 to 0.625 across and 0 to 0.5 down, since scale is split evenly
    /// around the position.
    /// </summary>
    protected static GameObject Tile(string name, float x = 0.5f, float y = 0.25f, float width = 0.25f, float height = 0.5f)
    {
        GameObject tile = new GameObject(name);
        tile.transform.position = new Vector3(x, y, 0);
        tile.transform.localScale = new Vector3(width, height, 1);
        tile.AddComponent<GUITexture>();
        return tile;
    }

    protected static GUIText Label(string name, int fontSize = 20)
    {
        GUIText label = new GameObject(name).AddComponent<GUIText>();
        label.fontSize = fontSize;
        return label;
    }

    protected static void Frames(int count, float deltaTime = 0.05f)
    {
        for (int i = 0; i < count; i++) Engine.Frame(deltaTime);
    }

    protected static void Press(KeyCode key, string typed = "")
    {
        // Engine.Frame clears keysUp and inputString at its end, so the key and text last exactly
        // one frame.
        Input.keysUp.Add(key);
        Input.inputString = typed;
        Engine.Frame();
    }
}
