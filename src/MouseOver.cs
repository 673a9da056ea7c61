/*
 * Holds hover state: per-object fields plus the statics Rnum, SelName and PosH, shared by class
 * name and separate from RayCast's fields of the same names. Main is empty.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MouseOver : MonoBehaviour
{
    public Vector3 cursor;

    public GameObject Hpic;

    public GameObject BHpic;

    public GameObject BGname;

    public string Pnum;

    [NonSerialized]
    public static int Rnum;

    [NonSerialized]
    public static string SelName;

    public int xnum;

    public float xloc;

    public float yloc;

    [NonSerialized]
    public static int PosH;

    public virtual void Main()
    {
    }
}
