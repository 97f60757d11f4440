using UnityEngine;

/// <summary>
/// Tyre selection screen; each option shows one tyre pair, hides the stands and enables the next
/// button.
/// </summary>
public class TireScript : MonoBehaviour {

    public GameObject  M1;
      
	// Use this for initialization
    void Start ()
    {
        colorJellyEffect();

    }
	
	// Update is called once per frame
	void Update () {
	
	}
   
    
   /// <summary>
   /// Needs btn1 to btn4 active at Start, since Find skips inactive objects.
   /// </summary>
   public void colorJellyEffect()
    { 
     

        GameObject.Find("btn1").AddComponent<JallyEfectmy>();
        GameObject.Find("btn2").AddComponent<JallyEfectmy>();
        GameObject.Find("btn3").AddComponent<JallyEfectmy>();
        GameObject.Find("btn4").AddComponent<JallyEfectmy>();
    
    }
    /// <summary>
    /// Each picker hides only the pairs its neighbours use, so switching between non-adjacent
    /// options can leave two pairs visible.
    /// </summary>
    public void TireActive1()
    {
        
        // Hidden tyres use alpha 0 so they stay findable for later picks.
        GameObject.Find("Tire3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Tire2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // The stands are hidden once any tyre is chosen.
        GameObject.Find("Stand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Stand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
        // The next button is made visible before its bounce is added.
        GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // Looks up TirePanel instead of using this, so the scene must contain an object named
        // TirePanel carrying TireScript.
        GameObject.Find("TirePanel").GetComponent<TireScript>().nextLevel();
    }
    public void TireActive2()
    {
      

        GameObject.Find("Tire5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Tire4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Stand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Stand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
        GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("TirePanel").GetComponent<TireScript>().nextLevel();
    }
    public void TireActive3()
    {
       
        GameObject.Find("Tire7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Tire6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Stand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Stand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
        GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("TirePanel").GetComponent<TireScript>().nextLevel();
    }
    public void TireActive4()
    {
      
        // Option 4 does not hide pairs 1 and 2; reaching it from option 1 leaves both pairs shown.
        GameObject.Find("Tire5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Tire8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Stand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Stand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
        GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("TirePanel").GetComponent<TireScript>().nextLevel();
    }
    /// <summary>
    /// Each tyre pick adds another niddle to the button, so repeated picks stack them.
    /// </summary>
    public void nextLevel()
    {

     GameObject.Find("nextLevelButton").AddComponent<niddle>();

    }
    /// <summary>
    /// Only starts the loading panel; the scene changes when GoToNextLevel is called.
    /// </summary>
    public void nextbtton() 
    {
        
        Loadingpanal.Instance.EnableLoading();
    }
    public void GoToNextLevel() 
    {
        // The scene name must match the build settings entry exactly.
        Application.LoadLevel("CollerScene");
        print("abnext jana hy CollerScene");

    }
}
