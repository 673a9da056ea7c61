/*
 * On a click, blanks the Hbet slot named by the static Lclick, if there is one, and moves the BSel
 * marker onto this object's position. Start resets Lclick to 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SeLPos : MonoBehaviour
{
    public GameObject Hpic;

    public GameObject DName;

    [NonSerialized]
    public static int Lclick;

    public float xloc;

    public float yloc;

    public GameObject Dpic;

    public virtual void Start()
    {
        SeLPos.Lclick = 0;
    }
    public virtual void OnMouseDown()
    {
        this.Hpic = GameObject.Find("BSel");
        // With Lclick 0 no slot is blanked, as after Start.
        if (SeLPos.Lclick != 0) {
            this.Dpic = GameObject.Find(RuntimeServices.op_Addition("Hbet", SeLPos.Lclick));
            this.Dpic.GetComponent<GUITexture>().texture = (Texture) Resources.Load("Design/blank");
        }
        this.xloc = this.GetComponent<GUITexture>().transform.position.x;
        this.yloc = this.GetComponent<GUITexture>().transform.position.y;
        this.Hpic.transform.position = new Vector3(this.xloc, this.yloc, 3f);
    }
    public virtual void Main()
    {
    }
}
