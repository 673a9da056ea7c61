/*
 * Runs an automatic battle among up to 112 hero bars. Start gives each slot except B1 and B2 a
 * life of 1000, records its bar's x, plays a sound, and sets test after two seconds. From then on,
 * Update starts one GameOn coroutine at a time, guarded by NextH, until HLcount falls to 1. In
 * each round PickAlive draws an attacker and a different defender from the living slots. Life,
 * PosL and Killed carry over from round to round.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class OnBattle : MonoBehaviour
{
    public GameObject LH;

    public GameObject RH;

    public GameObject Hero;

    public GameObject FHero;

    public GameObject FName;

    [NonSerialized]
    public static int Attacker;

    public int Defender;

    public int Damage;

    public int HLcount;

    public UnityScript.Lang.Array Life;

    public UnityScript.Lang.Array PosL;

    public UnityScript.Lang.Array Killed;

    public bool test;

    public float Pleft;

    public float Pbar;

    public float Bilin;

    public int Att;

    public int Hit;

    public bool NextH;

    public AudioSource Hsource;

    public AudioClip Hclip;

    public int Kill;

    public int Fblood;

    public string Winner;

    public int Points;

    public int LifeA;

    public int Betx;

    public GameObject errT;

    public GameObject win;

    public OnBattle()
    {
        // 110 matches the number of slots Start gives a life when B1 and B2 are two different
        // slots in 1 to 112.
        this.HLcount = 110;
        this.Life = new UnityScript.Lang.Array();
        this.PosL = new UnityScript.Lang.Array();
        this.Killed = new UnityScript.Lang.Array();
        this.NextH = true;
    }
    public virtual IEnumerator Start()
    {
        for (int index = 1; index <= 112; index++) {
            if (BattleH.B1 != index && BattleH.B2 != index) {
                this.Life[index] = 1000;
                this.Hero = GameObject.Find(RuntimeServices.op_Addition("Hbar", index));
                this.PosL[index] = this.Hero.transform.position.x;
                this.Killed[index] = 0;
            }
        }
        this.Hclip = (AudioClip) Resources.Load("Sound/battlebegins");
        this.Hsource.clip = this.Hclip;
        this.Hsource.Play();
        yield return new WaitForSeconds(2);
        this.test = true;
        this.Winner = string.Empty;
    }
    public virtual void Update()
    {
        // Any exception caught here is shown on errT.
        if (this.test && this.HLcount != 1) {
            try {
                if (this.NextH) {
                    // NextH is cleared before the coroutine starts and set again at its end, so
                    // rounds never overlap.
                    this.NextH = false;
                    StartCoroutine(this.GameOn());
                }
            } catch (Exception ex) {
                this.errT.GetComponent<GUIText>().text = ex.Message;
            }
        }
    }
    /// <summary>
    /// One round: a living Attacker hits a living Defender, whose bar moves left from PosL by the
    /// share of its 1000 life lost. When HLcount reaches 1 the Attacker is the Winner.
    /// </summary>
    public virtual IEnumerator GameOn()
    {
        OnBattle.Attacker = this.PickAlive(0);
        this.Defender = this.PickAlive(OnBattle.Attacker);
        // Random.Range with ints excludes the top value, so damage is 100 to 399. Example: 250
        // damage from 1000 on a bar 0.2 wide gives Pleft 0.05, so the bar sits 0.05 left of PosL.
        this.Damage = UnityEngine.Random.Range(100, 400);
        this.Life[this.Defender] = ((int) this.Life[this.Defender]) - this.Damage;
        this.FHero = GameObject.Find(RuntimeServices.op_Addition("Hbar", this.Defender));
        this.Pbar = this.FHero.transform.localScale.x;
        // With no life left the bar has moved its whole width.
        this.Pleft = (this.Pbar * (1000 - Math.Max((int) this.Life[this.Defender], 0))) / 1000;
        this.FHero.transform.position = new Vector3(((float) this.PosL[this.Defender]) - this.Pleft, this.FHero.transform.position.y, this.FHero.transform.position.z);
        // Marking Killed takes the slot out of PickAlive's draws.
        if (((int) this.Life[this.Defender]) <= 0) {
            this.Killed[this.Defender] = 1;
            this.Kill++;
            this.HLcount--;
            if (this.HLcount == 1) {
                // Slot n holds hero n, named at index n - 1.
                this.Winner = (string) Stream.HnameN[OnBattle.Attacker - 1];
                this.win.GetComponent<GUIText>().text = this.Winner;
            }
        }
        yield return new WaitForSeconds(0.1f);
        this.NextH = true;
    }
    /// <summary>
    /// Draws a random slot, other than Other, that Start gave a life and that is not yet killed.
    /// </summary>
    public virtual int PickAlive(int Other)
    {
        int index = 0;
        // The tests run in order, so Killed is read only for slots that pass the 0, Other, B1 and
        // B2 checks; Start never filled B1 and B2. The loop ends only when some eligible slot
        // exists.
        while (index == 0 || index == Other || index == BattleH.B1 || index == BattleH.B2 || !RuntimeServices.EqualityOperator(this.Killed[index], 0)) {
            index = UnityEngine.Random.Range(1, 113);
        }
        return index;
    }
    public virtual void Main()
    {
    }
}
