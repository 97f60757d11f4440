/*
 * Drives a two-button step. Start wobbles nextLevelButton, and NextActive swaps the shown objects,
 * plays that button's sound, stops the BusFrontPanelRepair sound, hides the first button, and
 * brightens and wobbles the second. nextbtton requests an interstitial ad and loads TireScene half
 * a second later.
 */
using UnityEngine;

public class musicScene : MonoBehaviour {
	public GameObject M1, Wire,W;

	// Use this for initialization
	void Start () {
		NextLevel ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void NextLevel(){
		GameObject.Find("nextLevelButton").AddComponent<niddle>();
	}

	public void NextActive(){
		M1.SetActive(true);
		Wire.SetActive(false);
		W.SetActive(true);
		GameObject.Find("nextLevelButton2").GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
		GameObject.Find("nextLevelButton").GetComponent<AudioSource>().Play();
		GameObject.Find("BusFrontPanelRepair").GetComponent<AudioSource>().Stop();
		GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,0f);
		Wire.SetActive(false);
		NextLevel2();

		Debug.Log("BusFrontupload");
	


	}

	public void NextLevel2(){
		GameObject.Find("nextLevelButton2").AddComponent<niddle>();
	}
	public void nextbtton(){
		// Invoke finds NextScene by its name string, so this string must match the method's name.
		Invoke("NextScene",.5f);
	}
	public void NextScene(){
		AdsManager.Instance.Show_Chartboost_Interstitial();
		Application.LoadLevel("TireScene");
		Debug.Log("");
	}

}
