/*
 * Runs a step-by-step cleaning sequence by turning scene objects on and off and attaching
 * behaviours at run time. Start makes Body15 and Eyes15 fully opaque white and arms L3. Each
 * GnActive step then hides one monster object and arms the next tool object by adding DragTool and
 * GarbagJally to it. The last steps reveal the Remover tools, and G15 shows the next-level button
 * and gives it a niddle component. nextbtton opens the loading panel, and GoToNextLevel loads
 * WireScene.
 */
using UnityEngine;

public class BusCleaning : MonoBehaviour {
	
	
	public GameObject MonstorL3;
	public GameObject Monstor1;
	public GameObject Monstor2;
	public GameObject Monstor3;
	public GameObject Monstor4;
	public GameObject Monstor5;
	public GameObject Monstor6;
	public GameObject Monstor7;
	public GameObject Monstor8;
	public GameObject Monstor9;
	public GameObject Monstor10;
	public GameObject Monstor11;
	public GameObject Monstor12;
	public GameObject MonstorL1;
	public GameObject MonstorL2;
	public GameObject btton;
	/// <summary>
	/// Assigned in Start rather than Awake, so it stays null for other scripts until this Start has
	/// run.
	/// </summary>
	public static BusCleaning  Instance;
	
	 void Start () {
		
		// GameObject.Find returns only active objects with that exact name, so each named object
		// here and in the steps below must be active when its line runs.
		GameObject.Find("Body15").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1);
		
		GameObject.Find("Eyes15").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1);
		
		if(Instance == null){
			Instance = this;
		}
		L3Active();
		
		
	}
	
	
	void Update () {
		
	
	}
	
	
	
	/// <summary>
	/// Each call adds another pair of components, so running a step twice leaves the object with
	/// two of each.
	/// </summary>
	public void L3Active(){
		GameObject.Find("Body15").AddComponent<DownArrowEffect>();
		GameObject.Find("Eyes15").AddComponent<Monstor>();
		GameObject.Find("L3").AddComponent<DragTool>();
		GameObject.Find("L3").AddComponent<GarbagJally>();
		
	}
	
	/// <summary>
	/// The steps follow one pattern: G1 hides MonstorL3, and Gn for n from 2 to 13 hides
	/// Monstor(n-1). Example: G5Active hides Monstor4 and arms G5.
	/// </summary>
	public void G1Active(){
		MonstorL3.SetActive(false);
		GameObject.Find("G1").AddComponent<DragTool>();
		GameObject.Find("G1").AddComponent<GarbagJally>();
	}
	
	public void G2Active(){
		Monstor1.SetActive(false);
		GameObject.Find("G2").AddComponent<DragTool>();
		GameObject.Find("G2").AddComponent<GarbagJally>();
	}
	
	public void G3Active(){
		Monstor2.SetActive(false);
		GameObject.Find("G3").AddComponent<DragTool>();
		GameObject.Find("G3").AddComponent<GarbagJally>();
	}
	
	public void G4Active(){
		Monstor3.SetActive(false);
		GameObject.Find("G4").AddComponent<DragTool>();
		GameObject.Find("G4").AddComponent<GarbagJally>();
	}
	
	public void G5Active(){
		Monstor4.SetActive(false);
		GameObject.Find("G5").AddComponent<DragTool>();
		GameObject.Find("G5").AddComponent<GarbagJally>();
	}
	
	public void G6Active(){
		Monstor5.SetActive(false);
		GameObject.Find("G6").AddComponent<DragTool>();
		GameObject.Find("G6").AddComponent<GarbagJally>();
	}
	
	public void G7Active(){
		Monstor6.SetActive(false);
		GameObject.Find("G7").AddComponent<DragTool>();
		GameObject.Find("G7").AddComponent<GarbagJally>();
	}
	
	public void G8Active(){
		Monstor7.SetActive(false);
		GameObject.Find("G8").AddComponent<DragTool>();
		GameObject.Find("G8").AddComponent<GarbagJally>();
	}
	
	public void G9Active(){
		Monstor8.SetActive(false);
		GameObject.Find("G9").AddComponent<DragTool>();
		GameObject.Find("G9").AddComponent<GarbagJally>();
	}
	
	public void G10Active(){
		Monstor9.SetActive(false);
		GameObject.Find("G10").AddComponent<DragTool>();
		GameObject.Find("G10").AddComponent<GarbagJally>();
	}
	
	public void G11Active(){
		Monstor10.SetActive(false);
		GameObject.Find("G11").AddComponent<DragTool>();
		GameObject.Find("G11").AddComponent<GarbagJally>();
	}
	
	public void G12Active(){
		Monstor11.SetActive(false);
		GameObject.Find("G12").AddComponent<DragTool>();
		GameObject.Find("G12").AddComponent<GarbagJally>();
	}
	
	public void G13Active(){
		Monstor12.SetActive(false);
		// Alpha 0 hides the three bin sprites while keeping them in the scene, and alpha 1 shows
		// Remover at full white tint.
		GameObject.Find("BinClose").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("BinOpen").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("Bin").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("Remover").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("Remover").AddComponent<DragTool>();
		GameObject.Find("Remover").AddComponent<GarbagJally>();
	}
	
	public void G14Active(){
		// Hides MonstorL1; G15 then hides MonstorL2.
		MonstorL1.SetActive(false);
		GameObject.Find("Remover1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("Remover1").AddComponent<DragTool>();
		GameObject.Find("Remover1").AddComponent<GarbagJally>();
	}
	
	public void G15Active(){
		btton.SetActive(true);
		MonstorL2.SetActive(false);
		GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		
		 // Goes through the BusCleaning on the object named BusCleaningPanel, which need not be
		 // this one. That object must be active and carry this component.
		 GameObject.Find("BusCleaningPanel").GetComponent<BusCleaning>().NextLevel();
		
	}
	
	
	public void NextLevel(){
		GameObject.Find("nextLevelButton").AddComponent<niddle>();
	}
	
	public void nextbtton(){
		
		// Needs a Loadingpanal to have run its Start, so that Instance is set.
		Loadingpanal.Instance.EnableLoading();
		
	}
	
	public void GoToNextLevel(){
		
		// Application.LoadLevel loads by name, so WireScene must be in the build's scene list.
		Application.LoadLevel("WireScene");
		
		Debug.Log ("WireSeenuolod");
	}
	
}
