using UnityEngine;

public class DownArrowEffect : MonoBehaviour {
	// Use this for initialization
	void Start () {

		// Bobs 0.2 down from the starting position and back, 0.5 s each way.
		iTween.MoveTo(gameObject, iTween.Hash("y", gameObject.transform.position.y - 0.2f,
		                                      "easeType",iTween.EaseType.easeOutSine,"time", .5f,
		                                      "loopType", iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
