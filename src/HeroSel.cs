/*
 * Builds the static HeroSel.rect table. For each of the objects Hsel1 to Hsel110, it stores a
 * pixel rectangle made from the object's viewport position and scale, using the camera's pixel
 * size. Other scripts can read the table by class name, and index 0 is not filled.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HeroSel : MonoBehaviour
{
    public int Pnum;

    public int Tpnum;

    public int Pcount;

    public float Px;

    public float Py;

    public GameObject Hpic;

    public GameObject BHpic;

    public float distX;

    public float distY;

    public GameObject Cam;

    public float dx1;

    public float dx2;

    public float dx3;

    public float wx1;

    public float dy1;

    public float dy2;

    public float dy3;

    public float wy1;

    [NonSerialized]
    public static UnityScript.Lang.Array rect = new UnityScript.Lang.Array();

    [NonSerialized]
    public static Rect Prect;

    public float Sw;

    public float Sh;

    public GameObject Tabon;

    public GameObject AlrdyP;

    public virtual void OnGUI()
    {
    }
    public virtual void Update()
    {
        // The check compares Sw and Sh against the camera size, but no script stores them, so the
        // rectangles are rebuilt every frame.
        if (this.Sw != this.Cam.GetComponent<Camera>().pixelWidth || this.Sh != this.Cam.GetComponent<Camera>().pixelHeight) {
            for (int index = 1; index <= 110; index++) {
                this.Hpic = GameObject.Find(RuntimeServices.op_Addition("Hsel", index));
                // Example: pixelWidth 800, x 0.5 and scale x 0.1 give a centre of 400 and a half
                // width of 40, so the rectangle starts at 360 and is 80 wide. y counts up from the
                // bottom.
                this.dx1 = (this.Cam.GetComponent<Camera>().pixelWidth) * this.Hpic.transform.position.x;
                this.wx1 = (this.Cam.GetComponent<Camera>().pixelWidth) * ((this.Hpic.transform.localScale.x / 2));
                this.dx2 = this.dx1 + this.wx1;
                this.dx3 = this.dx1 - this.wx1;
                this.dy1 = (this.Cam.GetComponent<Camera>().pixelHeight) * this.Hpic.transform.position.y;
                this.wy1 = (this.Cam.GetComponent<Camera>().pixelHeight) * ((this.Hpic.transform.localScale.y / 2));
                this.dy2 = this.dy1 + this.wy1;
                this.dy3 = this.dy1 - this.wy1;
                HeroSel.rect[index] = new Rect(this.dx3, this.dy3, (this.wx1 * 2), (this.wy1 * 2));
            }
        }
    }
    /// <summary>
    /// Asks Unity to cancel the quit that raised this call.
    /// </summary>
    public virtual void OnApplicationQuit()
    {
        Application.CancelQuit();
    }
    public virtual void Main()
    {
    }
}
