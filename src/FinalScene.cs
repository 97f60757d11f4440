/*
 * Plays the closing scene: the Bus moves to x 10.149117, y -1.62 over 25 seconds. Seven seconds
 * after start, the Home and PlayAgain buttons are made opaque and slid into place, and each gets a
 * niddle when its slide ends. nextbtton returns to MainMenu after 0.4 seconds, showing an
 * interstitial first.
 */
using UnityEngine;

public class FinalScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
        iTween.MoveTo(GameObject.Find("Bus"), iTween.Hash("x", 10.149117f,
  "y", -1.62, "time", 25f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "", "oncompletetarget", this.gameObject));

        nextbtton1();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void nextbtton1()
    {
        // The 7 seconds count from Start, so the buttons appear while the 25 second bus move is
        // still running.
        Invoke("HomeBottonActive", 7);
    }
    public void HomeBottonActive() 
    {
      
        GameObject.Find("Home").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("PlayAgain").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
         
        iTween.MoveTo(GameObject.Find("Home"), iTween.Hash("x", 0f,
 "y", 0.7f,"time", 1f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "HomeEffect", 
 "oncompletetarget", this.gameObject));

        ReplayBottonActive();
    }
    public void ReplayBottonActive()
    {
        iTween.MoveTo(GameObject.Find("PlayAgain"), iTween.Hash("x", 0f,
"y", -1.3f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "PlayAgainEffect", 
"oncompletetarget", this.gameObject));
    }

        /// <summary>
        /// iTween reaches this method only by name through oncomplete on this object, so it can
        /// stay private but must keep this exact name.
        /// </summary>
        private void HomeEffect() 
    {
        GameObject.Find("Home").AddComponent<niddle>();

    }
    private void PlayAgainEffect()
    {
        GameObject.Find("PlayAgain").AddComponent<niddle>();

    }
    public void nextbtton()
    {
        Invoke("Next", 0.4f);
    }

    public void Next()
    {
        
        AdsManager.Instance.Show_Chartboost_Interstitial();
        Application.LoadLevel("MainMenu");

        print("Marlo");

    }












}
