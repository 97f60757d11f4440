using UnityEngine;

public class tireb : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Tilts 15° back first, so from upright it swings between -15° and 15°, 0.7 s each way.
		gameObject.transform.Rotate(new Vector3(0f,0f,-15f)); 
		iTween.RotateTo(gameObject,iTween.Hash("z",15,"loopType",iTween.LoopType.pingPong,"time",.7f,"easeType",iTween.EaseType.linear));
	}
	// Update is called once per frame
	void Update () {
	
	}
}
