using UnityEngine;

public class GUItextScale : MonoBehaviour {
	public GUIText m_Text;
	private int OrigSize;
	public int ScreenHeight;
	protected const float SizeModifier = 0.002f; //Change this for a different size. The higher in value, the bigger the text. So 0.004f would be bigger than 0.002f.
	public float fAdjust = 3.2f;

	protected void Start () //Here we save the font's orignal size.
	{
		OrigSize = m_Text.fontSize; //This is the size of the fonst without it changing.
		ScreenHeight = Screen.height; //We get the current screen height
		GotoResize (); //We resize the text
	}

	/// <summary>
	/// ScreenHeight is only read in Start, so set it again before calling this after the window
	/// changes size.
	/// </summary>
	public void GotoResize ()
	{
		// With OrigSize 20, height 1000 and fAdjust 3.2 this gives 0.002 * 1000 * 32 = 64. The
		// cast drops any fraction.
		m_Text.fontSize = (int)( SizeModifier * ScreenHeight * ( OrigSize * fAdjust/2 ) ); //Here we set the text size. We move OrigSize to last because it makes more sense that way.
	}
}
