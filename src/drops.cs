using UnityEngine;

public class drops : MonoBehaviour {
	// Use this for initialization
	void Start () {

		// Bobs 0.9 down from the starting position and back, 0.5 s each way, with z fixed at -1.
		iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x, gameObject.transform.position.y - 0.9f, -1f),  
		                                      "easeType",iTween.EaseType.easeOutSine,"time", .5f, 
		                                      "loopType", iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
