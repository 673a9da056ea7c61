/*
 * Carries data fields only; its Update and Main methods are empty.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HeroPic : MonoBehaviour
{
    public int Pnum;

    public int Tpnum;

    public int Pcount;

    public float Px;

    public float Py;

    public GameObject Hpic;

    public GameObject Rcounter;

    public GameObject posNow;

    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
