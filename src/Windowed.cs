/*
 * Starts windowed; Update records an F or W key release as a pending request (1 fullscreen, 2
 * windowed), which OnGUI applies and then resets to 0.
 */
using UnityEngine;

public class Windowed : MonoBehaviour {

	private int Fscreen;

	void Start () {
		Screen.fullScreen = false;
	}

	void Update () {
		if (Input.GetKeyUp (KeyCode.F)) {
			Fscreen = 1;
		} else if (Input.GetKeyUp (KeyCode.W)) {
			Fscreen = 2;
		}
	}

	void OnGUI (){
		if(Fscreen == 1)
		{
			Screen.fullScreen = true;
			Fscreen = 0;
		}else if(Fscreen == 2)
		{
			Screen.fullScreen = false ;
			Fscreen = 0;
		}
	}
}
