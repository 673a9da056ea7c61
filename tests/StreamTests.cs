/*
 * Tests how Stream loads hero names and numbers. On desktop it reads text files under the rooted
 * /Text folder, and on Android it reads the shipped Resources. A read that fails partway keeps the
 * entries already read. LoadNames replaces the static arrays first, because their values outlive
 * each test's scene.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StreamTests : SceneTest
{
    static readonly string Shipped = Path.Combine(AppContext.BaseDirectory, "Resources", "Text");

    static void LoadNames(RuntimePlatform platform)
    {
        Application.platform = platform;
        Stream.Hname = new UnityScript.Lang.Array();
        Stream.HnameN = new UnityScript.Lang.Array();
        Stream.Hnum = new UnityScript.Lang.Array();
        new GameObject("Stream").AddComponent<Stream>().res = Label("res").gameObject;
        Engine.Frame();
    }

    static void Place(string file, string text)
    {
        // The folder is at the file-system root. A null text copies the shipped file unchanged.
        Directory.CreateDirectory("/Text");
        File.WriteAllText("/Text/" + file, text ?? File.ReadAllText(Path.Combine(Shipped, file)));
    }

    [Fact]
    public void DesktopReadsRootedTextFiles()
    {
        Place("HeroName.txt", null);
        Place("HeroNum.txt", null);
        LoadNames(RuntimePlatform.LinuxPlayer);
        Assert.Equal(110, Stream.HnameN.length);
        Assert.Equal("ASHRIC", Stream.HnameN[0]);
        // A desktop display name is expected to put three spaces after each letter, and numbers
        // are stored as ints.
        Assert.Equal("A   S   H   R   I   C   ", Stream.Hname[0]);
        Assert.Equal(110, Stream.Hnum[109]);
    }

    [Fact]
    public void AndroidReadsResources()
    {
        LoadNames(RuntimePlatform.Android);
        Assert.Equal("ASHRIC", Stream.HnameN[0]);
        Assert.Equal(Stream.HnameN[0], Stream.Hname[0]);
        // On Android the numbers stay as strings, such as "110".
        Assert.Equal("110", Stream.Hnum[109]);
    }

    [Fact]
    public void FailedReadKeepsWhatWasRead()
    {
        // Without HeroName.txt no names load. The number read stops at "three", keeping 1 and 2.
        File.Delete("/Text/HeroName.txt");
        Place("HeroNum.txt", "1\n2\nthree\n4\n");
        LoadNames(RuntimePlatform.LinuxPlayer);
        Assert.Equal(0, Stream.HnameN.length);
        Assert.Equal(2, Stream.Hnum.length);
        Assert.Equal(2, Stream.Hnum[1]);
    }
}
