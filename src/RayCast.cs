/*
 * Holds the shared state of hero selection and two helpers. The statics, such as SelH, SelName,
 * Attrib, PosH, Tara and Pname, are shared by class name: BetRayCast.LocPos loads the texture Hero
 * S3/H plus SelH, and EditP sets Tara on F12. GetRect turns an object's viewport position and
 * scale into pixel edges using the Sw and Sh factors. GetAtt maps the slot in PosH to a group
 * number in Attrib. Neither method returns a value; both write their results to fields.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class RayCast : MonoBehaviour
{
    public GameObject Emp;

    public int Rnum2;

    public int Dup;

    public int Rpos;

    public int count;

    public int Att;

    public GameObject Rcounter;

    public bool Started;

    public GameObject BposNow;

    /// <summary>
    /// Hero number of the current pick; BetRayCast.LocPos appends it to the texture path Hero S3/H.
    /// </summary>
    [NonSerialized]
    public static int SelH;

    [NonSerialized]
    public static string SelName;

    /// <summary>
    /// Set by GetAtt from PosH; it keeps its last value when PosH is above 110.
    /// </summary>
    [NonSerialized]
    public static int Attrib;

    /// <summary>
    /// Slot number that GetAtt reads; MouseOver has a separate static of the same name.
    /// </summary>
    [NonSerialized]
    public static int PosH;

    public bool ReadyS;

    /// <summary>
    /// The only static here with a start value, 5; the rest begin at their type defaults.
    /// </summary>
    [NonSerialized]
    public static int Lentry = 5;

    [NonSerialized]
    public static bool Full;

    [NonSerialized]
    public static bool PlayNa;

    public Vector2 cursor;

    public Vector2 Lmove;

    public int sel;

    public Rect rect;

    public GameObject Cam;

    public GameObject Hpic;

    public GameObject BHpic;

    public GameObject BGname;

    public GameObject Mpnt;

    public GameObject Rbttn;

    public GameObject Strt;

    public float xloc;

    public float yloc;

    public float dx1;

    public float dx2;

    public float dx3;

    public float wx1;

    public float dy1;

    public float dy2;

    public float dy3;

    public float wy1;

    public bool Inside;

    public GameObject PENTRY;

    public GameObject PNAME;

    public int Tsel;

    public float del;

    /// <summary>
    /// Scale factors for GetRect, in pixels per unit of viewport position. Left at 0, they make
    /// every edge GetRect computes 0.
    /// </summary>
    public float Sw;

    public float Sh;

    public GameObject AlrdyP;

    /// <summary>
    /// Set to true by EditP when F12 is released.
    /// </summary>
    [NonSerialized]
    public static bool Tara;

    public GameObject ScStart;

    /// <summary>
    /// Prect and Randrect are static, so every RayCast shares one rectangle of each.
    /// </summary>
    [NonSerialized]
    public static Rect Prect;

    [NonSerialized]
    public static Rect Randrect;

    /// <summary>
    /// A static bool that shares its name with the AIReady class; inside RayCast, the name refers
    /// to this field.
    /// </summary>
    [NonSerialized]
    public static bool AIReady;

    public GameObject Tabon;

    public int Rnum;

    public bool Picked;

    public GameObject PWIN;

    [NonSerialized]
    public static string Pname;

    public float pk;

    public int finsel;

    public int Points;

    public GameObject Bal;

    public Component runSC;

    public virtual void GetRect(GameObject Obj)
    {
        // Results go to the dx and dy fields, not to a return value, so they must be read before
        // the next call. Example: Sw 800, Sh 600, position 0.25 by 0.5 and scale 0.1 by 0.2 give
        // dx1 200 and wx1 40, so x runs 160 to 240. They also give dy1 300 and wy1 60, so y runs
        // 240 to 360.
        this.dx1 = this.Sw * Obj.transform.position.x;
        this.wx1 = this.Sw * ((Obj.transform.localScale.x / 2));
        this.dx2 = this.dx1 + this.wx1;
        this.dx3 = this.dx1 - this.wx1;
        this.dy1 = this.Sh * Obj.transform.position.y;
        this.wy1 = this.Sh * ((Obj.transform.localScale.y / 2));
        this.dy2 = this.dy1 + this.wy1;
        this.dy3 = this.dy1 - this.wy1;
    }
    /// <summary>
    /// Picks Attrib from the first upper bound in the chain that PosH does not exceed. Up to 52 the
    /// bounds rise by four and the values cycle 1, 2, 3: 1 to 4 give 1, 5 to 8 give 2, 9 to 12 give
    /// 3, and 13 to 16 give 1 again. Values of 0 or below give 1.
    /// </summary>
    public virtual void GetAtt()
    {
        if (PosH <= 4) {
            RayCast.Attrib = 1;
        } else {
            if (PosH <= 8) {
                RayCast.Attrib = 2;
            } else {
                if (PosH <= 12) {
                    RayCast.Attrib = 3;
                } else {
                    if (PosH <= 16) {
                        RayCast.Attrib = 1;
                    } else {
                        if (PosH <= 20) {
                            RayCast.Attrib = 2;
                        } else {
                            if (PosH <= 24) {
                                RayCast.Attrib = 3;
                            } else {
                                if (PosH <= 28) {
                                    RayCast.Attrib = 1;
                                } else {
                                    if (PosH <= 32) {
                                        RayCast.Attrib = 2;
                                    } else {
                                        if (PosH <= 36) {
                                            RayCast.Attrib = 3;
                                        } else {
                                            if (PosH <= 40) {
                                                RayCast.Attrib = 1;
                                            } else {
                                                if (PosH <= 44) {
                                                    RayCast.Attrib = 2;
                                                } else {
                                                    if (PosH <= 48) {
                                                        RayCast.Attrib = 3;
                                                    } else {
                                                        if (PosH <= 52) {
                                                            RayCast.Attrib = 1;
                                                        } else {
                                                            // From here the bounds are 54, then 58 and on by
                                                            // four up to 110. So 53 and 54 give 2, 55 to 58 give
                                                            // 3, and 59 to 62 give 1.
                                                            if (PosH <= 54) {
                                                                RayCast.Attrib = 2;
                                                            } else {
                                                                if (PosH <= 58) {
                                                                    RayCast.Attrib = 3;
                                                                } else {
                                                                    if (PosH <= 62) {
                                                                        RayCast.Attrib = 1;
                                                                    } else {
                                                                        if (PosH <= 66) {
                                                                            RayCast.Attrib = 2;
                                                                        } else {
                                                                            if (PosH <= 70) {
                                                                                RayCast.Attrib = 3;
                                                                            } else {
                                                                                if (PosH <= 74) {
                                                                                    RayCast.Attrib = 1;
                                                                                } else {
                                                                                    if (PosH <= 78) {
                                                                                        RayCast.Attrib = 2;
                                                                                    } else {
                                                                                        if (PosH <= 82) {
                                                                                            RayCast.Attrib = 3;
                                                                                        } else {
                                                                                            if (PosH <= 86) {
                                                                                                RayCast.Attrib = 1;
                                                                                            } else {
                                                                                                if (PosH <= 90) {
                                                                                                    RayCast.Attrib = 2;
                                                                                                } else {
                                                                                                    if (PosH <= 94) {
                                                                                                        RayCast.Attrib = 3;
                                                                                                    } else {
                                                                                                        if (PosH <= 98) {
                                                                                                            RayCast.Attrib = 1;
                                                                                                        } else {
                                                                                                            if (PosH <= 102) {
                                                                                                                RayCast.Attrib = 2;
                                                                                                            } else {
                                                                                                                // Both 103 to 106 and 107 to 110 give 3. Any PosH
                                                                                                                // above 110 matches no branch and leaves Attrib
                                                                                                                // unchanged.
                                                                                                                if (PosH <= 106) {
                                                                                                                    RayCast.Attrib = 3;
                                                                                                                } else {
                                                                                                                    if (PosH <= 110) {
                                                                                                                        RayCast.Attrib = 3;
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    public virtual void Main()
    {
    }
}
