/*
 * Builds the static PlaceBet.rect table. For each of Hbet1 to Hbet112, it stores a pixel rectangle
 * made from the object's viewport position and scale, using the camera's pixel size. Other scripts
 * read the table by class name.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class PlaceBet : MonoBehaviour
{
    public int Pnum;

    public int Tpnum;

    public int Pcount;

    public float Px;

    public float Py;

    public GameObject BHpic;

    public GameObject Hpic;

    public GameObject Hero;

    public GameObject Dpic;

    public GameObject Attrib;

    public float Sw;

    public float Sh;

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

    public GameObject DName;

    public GameObject posNow;

    public GameObject BposNow;

    public virtual void Update()
    {
        // Sw and Sh are compared with the camera size; a mismatch rebuilds every rectangle, so a
        // resized screen gets new boxes.
        if (this.Sw != this.Cam.GetComponent<Camera>().pixelWidth || this.Sh != this.Cam.GetComponent<Camera>().pixelHeight) {
            for (int index = 1; index <= 112; index++) {
                this.Hpic = GameObject.Find(RuntimeServices.op_Addition("Hbet", index));
                this.dx1 = (this.Cam.GetComponent<Camera>().pixelWidth) * this.Hpic.transform.position.x;
                this.wx1 = (this.Cam.GetComponent<Camera>().pixelWidth) * ((this.Hpic.transform.localScale.x / 2));
                this.dx2 = this.dx1 + this.wx1;
                this.dx3 = this.dx1 - this.wx1;
                this.dy1 = (this.Cam.GetComponent<Camera>().pixelHeight) * this.Hpic.transform.position.y;
                this.wy1 = (this.Cam.GetComponent<Camera>().pixelHeight) * ((this.Hpic.transform.localScale.y / 2));
                this.dy2 = this.dy1 + this.wy1;
                this.dy3 = this.dy1 - this.wy1;
                // Example: pixelHeight 600, y 0.4 and scale y 0.1 give a centre of 240 and a half
                // height of 30, so the box starts at 210 and is 60 high, measured from the bottom.
                PlaceBet.rect[index] = new Rect(this.dx3, this.dy3, (this.wx1 * 2), (this.wy1 * 2));
            }
        }
    }
    public virtual void Main()
    {
    }
}
