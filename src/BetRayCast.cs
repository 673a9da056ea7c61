/*
 * Places a chosen hero into a bet slot on screen and measures a GUI object's screen box. LocPos
 * puts the texture of hero RayCast.SelH on slot Hbet plus Rnum, blanks the slot picked before, and
 * moves the BSel marker onto the new slot. Lclick carries the last slot from one call to the next.
 * GetRect turns an object's viewport position and scale into pixel edges using Sw and Sh. The
 * static arrays and counters are shared through the class name, and ClearAll reads NumPick.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BetRayCast : MonoBehaviour
{
    [NonSerialized]
    public static int NumPick;

    public int Dup;

    public int LastRand;

    public Vector3 cursor;

    public GameObject Rbttn;

    public Vector3 Lmove;

    public float dx1;

    public float dx2;

    public float dx3;

    public float wx1;

    public float dy1;

    public float dy2;

    public float dy3;

    public float wy1;

    public float pk;

    public float xloc;

    public float yloc;

    public bool selane;

    public float Sw;

    public float Sh;

    public bool Inside;

    public Rect rect;

    public GameObject Mpnt;

    public GameObject Bsel;

    public GameObject Hpic;

    public GameObject Bpic;

    public GameObject BGname;

    public GameObject Cam;

    public bool Proc;

    [NonSerialized]
    public static UnityScript.Lang.Array ReadyH = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array ReadyPos = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array ReadyAtt = new UnityScript.Lang.Array();

    [NonSerialized]
    public static int Rnum;

    [NonSerialized]
    public static int Lclick;

    [NonSerialized]
    public static UnityScript.Lang.Array NotAI = new UnityScript.Lang.Array();

    public GameObject GetPick;

    public GameObject PutPick;

    [NonSerialized]
    public static int LastPicked;

    public Rect Prect;

    public Rect Randrect;

    public virtual void Start()
    {
        this.Proc = false;
        // Lclick is static and outlives this object, so it is reset here; the first LocPos call
        // after a start then blanks no slot.
        BetRayCast.Lclick = 0;
    }
    public virtual void LocPos()
    {
        this.Bsel = GameObject.Find("BSel");
        // Example: with Lclick 5 and Rnum 7, slot Hbet5 is blanked, Hbet7 shows the hero, and
        // Lclick becomes 7.
        if (BetRayCast.Lclick != 0) {
            this.Mpnt = GameObject.Find(RuntimeServices.op_Addition("Hbet", BetRayCast.Lclick));
            this.Mpnt.GetComponent<GUITexture>().texture = (Texture) Resources.Load("Design/blank");
        }
        this.Mpnt = GameObject.Find(RuntimeServices.op_Addition("Hbet", BetRayCast.Rnum));
        this.Mpnt.GetComponent<GUITexture>().texture = (Texture) Resources.Load(RuntimeServices.op_Addition("Hero S3/H", RayCast.SelH));
        BetRayCast.Lclick = BetRayCast.Rnum;
        this.xloc = this.Mpnt.transform.position.x;
        this.yloc = this.Mpnt.transform.position.y;
        this.Bsel.transform.position = new Vector3(this.xloc, this.yloc, 3f);
    }
    public virtual void GetRect(GameObject Obj)
    {
        // dx3 and dy3 give the low corner and dx2 and dy2 the high one, in pixels when Sw and Sh
        // are the screen size.
        this.dx1 = this.Sw * Obj.transform.position.x;
        this.wx1 = this.Sw * ((Obj.transform.localScale.x / 2));
        this.dx2 = this.dx1 + this.wx1;
        this.dx3 = this.dx1 - this.wx1;
        this.dy1 = this.Sh * Obj.transform.position.y;
        this.wy1 = this.Sh * ((Obj.transform.localScale.y / 2));
        this.dy2 = this.dy1 + this.wy1;
        this.dy3 = this.dy1 - this.wy1;
    }
    public virtual void Main()
    {
    }
}
