/*
 * An empty component whose only method, Main, does nothing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class RndBttn : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
