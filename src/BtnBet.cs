/*
 * Holds bet-slot state in instance fields and in static arrays shared through the class name.
 * Start resets the static Lclick to 0 each time a BtnBet starts, and Update and Main do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class BtnBet : MonoBehaviour
{
    [NonSerialized]
    public static int Lclick;

    public float xloc;

    public float yloc;

    public int Rnum;

    public GameObject PutPick;

    public GameObject GetPick;

    public int Dup;

    public int LastRand;

    [NonSerialized]
    public static int NumPick;

    [NonSerialized]
    public static UnityScript.Lang.Array ReadyH = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array ReadyPos = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array ReadyAtt = new UnityScript.Lang.Array();

    public virtual void Start()
    {
        BtnBet.Lclick = 0;
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
