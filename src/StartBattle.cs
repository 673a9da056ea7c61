/*
 * Half a second after this object starts, loads the scene BattleGround, which replaces the current
 * one.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class StartBattle : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(0.5f);
        Application.LoadLevel("BattleGround");
    }
    public virtual void Main()
    {
    }
}
