using UnityEngine;

public class niddle : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Tilts 5° back first, so from upright it swings between -5° and 5°, 0.7 s each way.
		gameObject.transform.Rotate(new Vector3(0f,0f,-5f)); 
		iTween.RotateTo(gameObject,iTween.Hash("z",5,"loopType",iTween.LoopType.pingPong,"time",.7f,"easeType",iTween.EaseType.linear));
	}
	// Update is called once per frame
	void Update () {
	
	}
}
