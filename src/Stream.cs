/*
 * Loads the hero names and numbers into static arrays shared by class name; OnBattle reads the
 * winner's name from them. On Android it reads text assets from Resources, and elsewhere it reads
 * files line by line with StreamReader. Each of the two loads has its own try, so a failed name
 * load still lets the number load run, and errors show on res.
 */
using System;
using System.IO;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Stream : MonoBehaviour
{
    public StreamReader sr;

    public TextAsset txt;

    public int Fnum;

    public string Fname;

    [NonSerialized]
    public static UnityScript.Lang.Array Hname = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array HnameN = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array Hnum = new UnityScript.Lang.Array();

    public GameObject res;

    public GameObject file;

    public virtual void Start()
    {
        if ((Application.platform == RuntimePlatform.Android)) {
            string[] lines;
            int index;
            try {
                this.txt = (TextAsset) Resources.Load("Text/HeroName");
                // Splitting only on newline keeps any carriage return in each line, and a trailing
                // newline adds a last empty entry.
                lines = this.txt.text.Split(new char[] {'\n'});
                for (index = 0; index <= (lines.Length - 1); index++) {
                    Stream.Hname[index] = lines[index].ToUpper();
                    Stream.HnameN[index] = lines[index].ToUpper();
                }
            } catch (Exception ex) {
                this.res.GetComponent<GUIText>().text = ex.Message;
            }
            try {
                this.txt = (TextAsset) Resources.Load("Text/HeroNum");
                lines = this.txt.text.Split(new char[] {'\n'});
                for (index = 0; index <= (lines.Length - 1); index++) {
                    // On Android Hnum holds the raw line strings; on other platforms it holds
                    // parsed ints.
                    Stream.Hnum[index] = lines[index];
                }
            } catch (Exception ex) {
                this.res.GetComponent<GUIText>().text = ex.Message;
            }
        } else {
            string line;
            int index;
            try {
                // The path is rooted, so it does not depend on the working directory.
                this.sr = new StreamReader("/Text/HeroName.txt");
                line = this.sr.ReadLine();
                index = 0;
                while (line != null) {
                    Stream.HnameN[index] = line.ToUpper();
                    for (int charIndex = 0; charIndex < line.Length; charIndex++) {
                        // Each character is followed by three spaces, so the line AB gives Hname
                        // "A   B   " while HnameN gets AB.
                        this.Fname = RuntimeServices.op_Addition(this.Fname, RuntimeServices.op_Addition(line.Substring(charIndex, 1), "   "));
                    }
                    Stream.Hname[index] = this.Fname.ToUpper();
                    // Cleared so that the next line's spaced name does not carry this line's
                    // characters.
                    this.Fname = string.Empty;
                    line = this.sr.ReadLine();
                    index++;
                }
                this.sr.Close();
            } catch (Exception ex) {
                // As on Android, a failure shows its message, and the number load still runs.
                this.res.GetComponent<GUIText>().text = ex.Message;
            }
            try {
                this.sr = new StreamReader("/Text/HeroNum.txt");
                line = this.sr.ReadLine();
                index = 0;
                for (; line != null; line = this.sr.ReadLine(), index++) {
                    // One non-numeric line throws and ends the whole read. The numbers already
                    // stored are kept, the reader is closed and the message shows.
                    this.Fnum = int.Parse(line);
                    Stream.Hnum[index] = this.Fnum;
                    this.Fnum = 0;
                }
                this.sr.Close();
            } catch (Exception ex) {
                if (this.sr != null) {
                    this.sr.Close();
                }
                this.res.GetComponent<GUIText>().text = ex.Message;
            }
        }
    }
    public virtual void Main()
    {
    }
}
