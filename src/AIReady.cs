/*
 * Keeps per-object state for a selection round. StartGame, once run through StartCoroutine, sets
 * Started after waiting half a second.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class AIReady : MonoBehaviour
{
    public GameObject Emp;

    public int Rnum;

    public int Dup;

    public int Rpos;

    public int count;

    public int Att;

    public GameObject Rcounter;

    public bool Started;

    public GameObject BposNow;

    public virtual IEnumerator StartGame()
    {
        yield return new WaitForSeconds(0.5f);
        Started = true;
        yield break;
    }

    public virtual void Main()
    {
    }
}
