/*
 * Opens an on-screen text box with a function key and copies what is typed into a GUIText on
 * Return. F1 opens a two-character entry box for PENTRY, F2 opens a 25-character name box for
 * PNAME, and F12 sets RayCast.Tara. Update only sets the flags and clears the text. OnGUI draws
 * whichever box is open, focuses it once, and calls getInfoE or getInfoN to close it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EditP : MonoBehaviour
{
    public string Istring;

    public string Nstring;

    public bool Epress;

    public bool Npress;

    public double Ex;

    public double Ey;

    public double Ew;

    public double Eh;

    public double Nx;

    public double Ny;

    public double Nw;

    public double Nh;

    public GUIStyle Mstyle;

    public GameObject TT;

    public GameObject PENTRY;

    public GameObject TENTRY;

    public GameObject PNAME;

    public object Efocus;

    public object Nfocus;

    public virtual void OnGUI()
    {
        this.Mstyle.fontSize = this.PENTRY.GetComponent<GUIText>().fontSize;
        this.Mstyle.normal.textColor = Color.white;
        if (this.Epress) {
            GUI.SetNextControlName("Ist");
            // F1 in Update sets Efocus back to 0, so focus is forced only on the first GUI pass
            // after the box opens.
            if (RuntimeServices.EqualityOperator(this.Efocus, 0)) {
                GUI.FocusControl("Ist");
                this.Efocus = 1;
            }
            // Screen.width / 2 is an integer division done before the float divide. At 800 by 600
            // the box sits at x 160 and y about 522, and it is 80 wide and 24 high.
            this.Istring = GUI.TextField(new Rect((Screen.width / 2 / 2.5f), (Screen.height / 1.15f), (Screen.width / 2 / 5), (Screen.height / 25)), this.Istring, 2, this.Mstyle);
            this.TT.GetComponent<GUIText>().text = "ENTRY";
            // Return closes the box; if the box is empty, PENTRY keeps its text.
            if (Event.current.keyCode == KeyCode.Return) {
                this.getInfoE();
            }
        } else {
            if (this.Npress) {
                GUI.SetNextControlName("Nst");
                if (RuntimeServices.EqualityOperator(this.Nfocus, 0)) {
                    GUI.FocusControl("Nst");
                    this.Nfocus = 1;
                }
                this.Nstring = GUI.TextField(new Rect((Screen.width / 2 / 3.2f), (Screen.height / 1.15f), (Screen.width / 2 / 2.5f), (Screen.height / 25)), this.Nstring, 25, this.Mstyle);
                this.TT.GetComponent<GUIText>().text = "NAME";
                if (Event.current.keyCode == KeyCode.Return) {
                    this.getInfoN();
                }
            } else {
                this.TT.GetComponent<GUIText>().text = String.Empty;
            }
        }
    }
    public virtual void getInfoE()
    {
        this.Epress = false;
        this.PENTRY = GameObject.Find("PENTRY");
        // An empty string keeps the old text, so reopening the box and pressing Return at once
        // cancels the edit.
        if (this.Istring != String.Empty) {
            this.PENTRY.GetComponent<GUIText>().text = this.Istring;
        }
    }
    public virtual void getInfoN()
    {
        this.Npress = false;
        this.PNAME = GameObject.Find("PNAME");
        if (this.Nstring != String.Empty) {
            this.PNAME.GetComponent<GUIText>().text = this.Nstring;
        }
    }
    public virtual void Start()
    {
        this.TT = GameObject.Find("TT");
        // TENTRY is found under the name PNAME, so the first font size comes from the name text.
        this.TENTRY = GameObject.Find("PNAME");
        this.PENTRY = GameObject.Find("PENTRY");
        this.Mstyle.fontSize = this.TENTRY.GetComponent<GUIText>().fontSize;
    }
    public virtual void Update()
    {
        if (Input.GetKeyUp("f1")) {
            this.Epress = true;
            this.Npress = false;
            this.Istring = String.Empty;
            this.Efocus = 0;
        } else {
            if (Input.GetKeyUp("f2")) {
                this.Npress = true;
                this.Epress = false;
                this.Nstring = String.Empty;
                this.Nfocus = 0;
            } else {
                if (Input.GetKeyUp("f12")) {
                    RayCast.Tara = true;
                }
            }
        }
    }
    public virtual void Main()
    {
    }
}
