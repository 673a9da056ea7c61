/*
 * Holds layout numbers for a hero display, plus the two static slots B1 and B2 that OnBattle
 * leaves out of the battle.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BattleH : MonoBehaviour
{
    public int Pnum;

    public int Tpnum;

    public int Pcount;

    [NonSerialized]
    public static int B1;

    [NonSerialized]
    public static int B2;

    public float Px;

    public float Py;

    public GameObject Hpic;

    public float Xl;

    public float Yl;

    public float Xp;

    public float Yp;

    public float LXl;

    public float LYl;

    public float LXp;

    public float LYp;

    public bool Create;

    public bool Go;

    public float pk;

    public GameObject posNow;

    /// <summary>
    /// Sets default sizes and positions as fractions. Values saved on the component in the scene
    /// replace these after construction.
    /// </summary>
    public BattleH()
    {
        this.Xl = 0.06f;
        this.Yl = 0.1f;
        this.Xp = 0.05f;
        this.Yp = 0.68f;
        this.LXl = 0.06f;
        this.LYl = 0.01f;
        this.LXp = 0.05f;
        this.LYp = 0.635f;
        this.Create = true;
    }
    public virtual void Main()
    {
    }
}
