/*
 * Prepares the front-of-bus step: Start makes CrusherRemover opaque and draggable and activates
 * M1, and nextbtton loads BusCleaningScene 0.7 seconds later.
 */
using UnityEngine;

public class BusFront : MonoBehaviour {
	
	public static BusFront Instance;
	public GameObject M1;
	
	void Start () {
		
		GameObject.Find("CrusherRemover").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		
		
		if(Instance == null){
			Instance = this;
		}
		
		CrusherRemoverActive();
				
	}
	

	void Update () {
		
	}
	
	public void CrusherRemoverActive(){
		
		GameObject.Find("CrusherRemover").AddComponent<DragTool>();
		GameObject.Find("CrusherRemover").AddComponent<JallyEfectmy>();
		
		M1.SetActive(true);
		
	}
	
	
	public void NextLevel(){
		GameObject.Find("nextLevelButton").AddComponent<niddle>();
	}
	
	public void nextbtton(){
		// Invoke finds Next by its name string, so renaming Next makes this call do nothing.
		Invoke("Next",0.7f);
		
	}
	
	public void Next(){
		
		Application.LoadLevel("BusCleaningScene");
		print ("abnext jana hy");
	}
	
	
	
}
