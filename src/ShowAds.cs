/*
 * Initializes Unity Ads on start, then a coroutine polls each frame until the banner placement is
 * ready and shows it once.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;

public class ShowAds : MonoBehaviour {

	void Start () {

		Advertisement.Initialize ("YOUR_GAME_ID", true);

		StartCoroutine(ShowAdWhenReady());
	}

	IEnumerator ShowAdWhenReady() {
		while (!Advertisement.IsReady("banner1"))
			yield return null;
		Advertisement.Show ("banner1");
	}
}
