/*
 * Wobbles its object with an elastic ping-pong scale toward x 0.85, y 0.9 over 0.3 seconds. That
 * tween's oncomplete then starts a 0.9 second ping-pong back toward 1 by 1.
 */
using UnityEngine;

public class Monstor : MonoBehaviour {

	// Use this for initialization
	void Start () {

        iTween.ScaleTo(gameObject, iTween.Hash("x", 0.85f, "y", 0.9f,
                     "time", 0.3f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong,
                                                     "oncomplete", "scaleeffect", "oncompletetarget", this.gameObject));



    }

    void scaleeffect()
    {

        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f, "y", 1f,
                    "time", 0.9f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
    }

    // Update is called once per frame
    void Update () {
	
	}
}
