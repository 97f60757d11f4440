/*
 * Adds a looping jelly wobble to the object that carries it: a 0.3 second elastic ping-pong scale
 * toward 0.9 by 0.9, then, from its oncomplete, a 0.8 second ping-pong toward x 0.9, y 1. ScaleTo
 * targets are absolute scales, not relative to the object's size.
 */
using UnityEngine;

public class JallyEfectmy : MonoBehaviour {

	// Use this for initialization
	void Start () {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 0.9f, "y", 0.9f,
                    "time", 0.3f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong,
                                                    "oncomplete", "scaleeffect", "oncompletetarget", this.gameObject));



    }

    void scaleeffect()
    {

        iTween.ScaleTo(gameObject, iTween.Hash("x", 0.9f, "y", 1f,
                    "time", 0.8f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
    }

	// Update is called once per frame
	void Update () {
	
	}
}
