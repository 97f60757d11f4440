/*
 * Runs a three-stage wire repair sequence. Each stage makes a wire cover opaque, adds DragTool and
 * GarbagJally to it and starts a current sound. The next stage stops that sound and sets up the
 * next cover. Start runs stage one, Delay and Delay1 schedule stages two and three, nextLevel
 * stops the last sound and wobbles the next-level button, and nextbtton loads the MusicScene scene
 * after a short pause.
 */
using UnityEngine;

public class Wires : MonoBehaviour {
	public static Wires Instance;
	public GameObject M2, M3, M4, M5, M6;

	void Start () {
		// Only the first Wires to start becomes Instance; any later one leaves it unchanged.
		if (Instance == null) Instance = this;
		GameObject.Find("Wirecover").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		iTween.MoveTo(GameObject.Find("M1"), iTween.Hash("x", 0f, "y", 2.3f, 
		                                                 "time", 3f,"easetype",iTween.EaseType.easeOutBack, 
		                                                 "oncomplete", "", "oncompletetarget", gameObject));

		M2Active();

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void M2Active(){
		GameObject.Find("Wirecover").AddComponent<DragTool>();
		GameObject.Find("Wirecover").AddComponent<GarbagJally>();
		GameObject.Find("currnt").GetComponent<AudioSource>().Play();

	}
	public void Delay(){
		// Invoke looks the method up by its name string, so renaming Mb2Active without changing
		// this string stops stage two from running.
		Invoke("Mb2Active",.4f);
	}
	public void Mb2Active(){
		M2.SetActive(true);
		M5.SetActive(true);
		// GameObject.Find only returns active objects, so each named object here must exist and be
		// active, or the GetComponent call on its result throws.
		GameObject.Find("currnt").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("Mb1"), iTween.Hash("x", 0f, "y", .35f, 
		                                                 "time", 3f,"easetype",iTween.EaseType.easeOutBack, 
		                                                 "oncomplete", "", "oncompletetarget", gameObject));
		GameObject.Find("Wirecover1").AddComponent<DragTool>();
		GameObject.Find("Wirecover1").AddComponent<GarbagJally>();
		GameObject.Find("Wirecover1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("currnt1").GetComponent<AudioSource>().Play();
	}
	public void Delay1(){
		Invoke("Mb32Active",.7f);
	}
	public void Mb32Active(){
	
		M3.SetActive(true);
		M6.SetActive(true);
		GameObject.Find("currnt1").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("Mb31"), iTween.Hash("x", -.77f, "y", -1.2f, 
		                                                 "time", 3f,"easetype",iTween.EaseType.easeOutBack, 
		                                                 "oncomplete", "", "oncompletetarget", gameObject));
		GameObject.Find("Wirecover2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("Wirecover2").AddComponent<DragTool>();
		GameObject.Find("Wirecover2").AddComponent<GarbagJally>();
		M4.SetActive(true);

		GameObject.Find("currnt3").GetComponent<AudioSource>().Play();
	}
	public void nextLevel(){
		GameObject.Find("currnt3").GetComponent<AudioSource>().Stop();
		// Adding niddle rotates the button to -5 degrees on z and then swings it toward +5 and
		// back, looping every 0.7 seconds.
		GameObject.Find("nextLevelButton").AddComponent<niddle>();
	}
	public void nextbtton(){
		Invoke("Next",.7f);
	}
	public void Next(){
		AdsManager.Instance.Show_Unity_Skippable();
		Application.LoadLevel("MusicScene");
	}
}
