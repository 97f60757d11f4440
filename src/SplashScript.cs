using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Shows the splash for three seconds before the menu.
        Invoke("LoadMainManue", 3f);
	}
    void LoadMainManue()
    {
        SceneManager.LoadScene("MainMenu");
    }
	// Update is called once per frame
	void Update () {
	
	}
}
