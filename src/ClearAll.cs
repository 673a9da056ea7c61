/*
 * On a click on this object, and only while BetRayCast.NumPick is 0, deletes the saved PlayerPrefs
 * keys ENTRY1 through ENTRY110.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ClearAll : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (BetRayCast.NumPick == 0) {
            for (int index = 1; index <= 110; index++) {
                PlayerPrefs.DeleteKey(RuntimeServices.op_Addition("ENTRY", index));
            }
        }
    }
    public virtual void Main()
    {
    }
}
