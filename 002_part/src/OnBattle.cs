using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class OnBattle : MonoBehaviour
{
    /// <summary>
    /// Drives the battle. Life, PosL and Killed are indexed by slot number, from 1.
    /// </summary>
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
        // HLcount starts at 110 heroes. Update keeps launching rounds until it reaches 1.
        this.HLcount = 110;
        this.Life = new UnityScript.Lang.Array();
        this.PosL = new UnityScript.Lang.Array();
        this.Killed = new UnityScript.Lang.Array();
        this.NextH = true;
    }
    public virtual IEnumerator Start()
    {
        // The loop runs to 112, so objects Hbar1 to Hbar112 must exist, apart from the skipped B1
        // and B2.
        for (int index = 1; index <= 112; index++) {
            if (BattleH.B1 != index && BattleH.B2 != index) {
                // Every hero starts with 1000 life, and its bar's starting x is kept in PosL.
                this.Life[index] = 1000;
                this.Hero = GameObject.Find(RuntimeServices.op_Addition("Hbar", (object) index));
                this.PosL[index] = this.Hero.transform.position.x;
                this.Killed[index] = 0;
            }
        }
        this.Hclip = (AudioClip) Resources.Load("Sound/battlebegins");
        this.Hsource.clip = this.Hclip;
        this.Hsource.Play();
        // Rounds begin two seconds after the opening sound starts, when test turns true.
        yield return new WaitForSeconds((float) (2));
        this.test = true;
        this.Winner = string.Empty;
    }
    public virtual void Update()
    {
        bool flag = true;
        // Only one GameOn coroutine runs at a time. NextH is cleared here and is expected to be
        // set again when a round ends.
        if (this.test == flag && (this.HLcount != 1)) {
            try {
                if (this.NextH == flag) {
                    this.NextH = false;
                    StartCoroutine(this.GameOn());
                }
            } catch (Exception ex) {
                // Errors thrown while starting the coroutine are shown on screen instead of
                // stopping Update.
                this.errT.GetComponent<GUIText>().text = ex.Message;
            }
        }
    }
    public virtual void Main()
    {
    }
}
