/*
 * Gives the object a springy vertical stretch. Start ping-pongs its scale toward y 6.5 with
 * elastic easing, and when that tween reports completion, scaleeffect starts a slower tween toward
 * y 7.
 */
using UnityEngine;

public class jellyforrepar : MonoBehaviour {
	// Use this for initialization
	void Start () {
		iTween.ScaleTo(gameObject,iTween.Hash("x",1f,"y",6.5f , "time",.3f,
		                                      "easetype",iTween.EaseType.easeOutElastic, 
		                                      "loopType",iTween.LoopType.pingPong, 
		                                      "oncomplete", "scaleeffect", "oncompletetarget", gameObject)
		              );
	}
	void scaleeffect () {
		
		iTween.ScaleTo(gameObject,iTween.Hash("x",1f,"y",7f , "time",.8f,
		                                      "easetype",iTween.EaseType.easeOutElastic, 
		                                      "loopType",iTween.LoopType.pingPong));

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
