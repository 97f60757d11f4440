/*
 * Animates the main menu: the name and play objects slide in, and the first slide to finish gives
 * name a DownArrowEffect and play a niddle. nextbtton shows an AdMob interstitial at once and
 * loads RepairingScene 0.5 seconds later.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
        StartMenuObjects();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

   public void StartMenuObjects() 
    {
        iTween.MoveTo(GameObject.Find("name"), iTween.Hash("x", -2.149117f,
 "y", 0.19f, "time", 2f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "nameefect", "oncompletetarget", this.gameObject));

        // Both tweens call nameefect; the first to finish adds the effects.
        iTween.MoveTo(GameObject.Find("play"), iTween.Hash("x", -0.9876f,
 "y", -1.96f, "time", 8f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "nameefect", "oncompletetarget", this.gameObject));

    }

    private void nameefect() 
    {
        // The niddle on play shows the effects were already added, so the callback from the second
        // tween returns here.
        if (GameObject.Find("play").GetComponent<niddle>() != null)
        {
            return;
        }
        GameObject.Find("name").AddComponent<DownArrowEffect>();
        GameObject.Find("play").AddComponent<niddle>();
    }

    public void nextbtton()
    {
        AdsManager.Instance.Show_AdmobInterstitial();
        Invoke("Next", 0.5f);
       
    }

    public void Next()
    {
      Application.LoadLevel("RepairingScene");
    }
    

}
