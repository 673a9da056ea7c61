/*
 * On Start, creates a new scene object named AttNow with a GUITexture and keeps it in AttNow; the
 * other fields are plain data.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HPointer : MonoBehaviour
{
    public int HA;

    public int HF;

    public GameObject Hatt;

    public GameObject AttNow;

    public virtual void Start()
    {
        this.AttNow = new GameObject("AttNow");
        this.AttNow.AddComponent<GUITexture>();
    }
    public virtual void Main()
    {
    }
}
