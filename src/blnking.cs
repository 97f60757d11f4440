/*
 * Makes the sprite blink forever: the coroutine hides it, waits a random 0 to 1 seconds, shows it,
 * waits again, then starts a fresh copy of itself.
 */
using UnityEngine;
using System.Collections;

public class blnking : MonoBehaviour {
	float time;
	// Use this for initialization
	void Start () {
	
		StartCoroutine(blinkEffect());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator blinkEffect(){
		gameObject.GetComponent<tk2dSprite>().color =new Color (1f,1f,1f,0f);
		
		time = 	Random.Range(0f,1f);
		yield return  new WaitForSeconds(time);
		gameObject.GetComponent<tk2dSprite>().color =new Color (1f,1f,1f,1f);
		
		time = 	Random.Range(0f,1f);
		yield return  new WaitForSeconds(time);
		
		
		StartCoroutine(blinkEffect());
	}
}
