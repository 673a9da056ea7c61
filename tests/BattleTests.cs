/*
 * Checks OnBattle in a BattleGround scene that BattleScene builds. BattleScene names heroes HERO1
 * to HERO110 in the static Stream.HnameN, places 112 Hbar tiles at x = i/128, each 0.0625 wide,
 * and wires in the sound, error and winner objects. One test runs frames to a single survivor, and
 * the other removes the bars mid-battle and expects the failure on errT.
 */
using UnityEngine;
using Xunit;

public class BattleTests : SceneTest
{
    static OnBattle BattleScene()
    {
        BattleH.B1 = 111;
        BattleH.B2 = 112;
        // HnameN is zero-based, so hero i's name sits at index i - 1.
        for (int i = 1; i <= 110; i++) Stream.HnameN[i - 1] = "HERO" + i;
        for (int i = 1; i <= 112; i++) Tile("Hbar" + i, i / 128f, 0.5f, 0.0625f, 0.01f);
        OnBattle battle = new GameObject("Battle").AddComponent<OnBattle>();
        battle.Hsource = new GameObject("Hsource").AddComponent<AudioSource>();
        battle.errT = Label("errT").gameObject;
        battle.win = Label("win").gameObject;
        return battle;
    }

    [Fact]
    public void BattleRunsToOneWinner()
    {
        OnBattle battle = BattleScene();
        Engine.Frame();
        Assert.Equal(111, battle.Life.length);
        Assert.Equal(1000, battle.Life[5]);
        // Hero 5's stored position is expected to match Hbar5's x, 5/128.
        Assert.Equal(5 / 128f, battle.PosL[5]);
        Assert.True(battle.Hsource.isPlaying);
        // The 20000-frame cap keeps the test finite if no winner emerges.
        for (int frame = 0; frame < 20000 && battle.HLcount != 1; frame++) Engine.Frame();
        Assert.Equal(1, battle.HLcount);
        Assert.Equal(109, battle.Kill);
        for (int i = 1; i <= 110; i++)
        {
            bool winner = i == OnBattle.Attacker;
            Assert.Equal(winner ? 0 : 1, battle.Killed[i]);
            Assert.Equal(winner, (int) battle.Life[i] > 0);
            // Each loser's bar is expected to move left by exactly its width. For hero 5, x goes
            // from 0.0390625 to -0.0234375.
            if (!winner) Assert.Equal(i / 128f - 0.0625f, GameObject.Find("Hbar" + i).transform.position.x, 5);
        }
        Assert.Equal("HERO" + OnBattle.Attacker, battle.win.GetComponent<GUIText>().text);
        Assert.Null(battle.errT.GetComponent<GUIText>().text);
    }

    [Fact]
    public void MissingBarShowsErrorOnErrT()
    {
        OnBattle battle = BattleScene();
        while (!battle.test) Engine.Frame();
        for (int i = 1; i <= 112; i++) GameObject.Find("Hbar" + i).name = "gone";
        Engine.Frame();
        // Once no Hbar can be found by name, errT is expected to show the runtime's default
        // NullReferenceException message, while the 110 heroes stay counted.
        Assert.Equal(new System.NullReferenceException().Message, battle.errT.GetComponent<GUIText>().text);
        Assert.Equal(110, battle.HLcount);
    }
}
