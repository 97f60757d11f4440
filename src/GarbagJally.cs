/*
 * Gives its object a squash wobble: an elastic ping-pong scale toward x 1, y 0.8 over 0.3 seconds.
 * When iTween reports that tween complete, scaleeffect starts a slower 0.8 second ping-pong toward
 * 1 by 1.
 */
using UnityEngine;

public class GarbagJally : MonoBehaviour {

	// Use this for initialization
	void Start () {
    
           iTween.ScaleTo(gameObject, iTween.Hash("x", 1f, "y", 0.8f,
                    "time", 0.3f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong,
                                                    "oncomplete", "scaleeffect", "oncompletetarget", this.gameObject));



    }

    void scaleeffect()
    {

        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f, "y", 1f,
                    "time", 0.8f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
    }
	// Update is called once per frame
	void Update () {
	
	}
}
