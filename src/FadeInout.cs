/*
 * Fades a full-screen GUITexture from its starting color to clear when the scene begins, then
 * hides it. EndScene fades it toward black by one step per call.
 */
using System;
using UnityEngine;

[Serializable]
public class FadeInout : MonoBehaviour
{
    public float fadeSpeed;

    private bool sceneStarting;

    public FadeInout()
    {
        this.fadeSpeed = 1.5f;
        this.sceneStarting = true;
    }
    public virtual void Update()
    {
        if (this.sceneStarting) {
            this.StartScene();
        }
    }
    public virtual void FadeToClear()
    {
        // Each call moves the color by a fraction of the remaining gap, equal to fadeSpeed times
        // the frame time. At 1.5 and 0.02 s, alpha 1 becomes 0.97, so the fade slows as it nears
        // the target.
        this.GetComponent<GUITexture>().color = Color.Lerp(this.GetComponent<GUITexture>().color, Color.clear, (this.fadeSpeed * Time.deltaTime));
    }
    public virtual void FadeToBlack()
    {
        this.GetComponent<GUITexture>().color = Color.Lerp(this.GetComponent<GUITexture>().color, Color.black, (this.fadeSpeed * Time.deltaTime));
    }
    public virtual void StartScene()
    {
        this.FadeToClear();
        // Lerp never fully reaches clear, so at alpha 0.05 or below the color snaps to clear and
        // Update stops calling this.
        if (!(this.GetComponent<GUITexture>().color.a > 0.05f)) {
            this.GetComponent<GUITexture>().color = Color.clear;
            this.GetComponent<GUITexture>().enabled = false;
            this.sceneStarting = false;
        }
    }
    public virtual void EndScene()
    {
        this.GetComponent<GUITexture>().enabled = true;
        this.FadeToBlack();
        if (!(this.GetComponent<GUITexture>().color.a < 0.95f)) {
            print("A");
        }
    }
    public virtual void Main()
    {
    }
}
