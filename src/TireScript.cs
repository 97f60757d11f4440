/*
 * Runs the tyre-choice step. On start the buttons btn1 to btn4 wobble. Each of the four TireActive
 * methods shows one pair of tyre sprites and hides the other six tyres and both stands. It also
 * makes the buttons, Grid and nextLevelButton opaque, activates M1, and asks the TireScript on the
 * TirePanel object to give nextLevelButton a niddle. nextbtton turns on the loading panel through
 * Loadingpanal.Instance, and GoToNextLevel loads CollerScene.
 */
using UnityEngine;

public class TireScript : MonoBehaviour {

    /// <summary>
    /// If M1 is unassigned, SetActive throws and stops the picker before nextLevelButton is shown
    /// and given its niddle.
    /// </summary>
    public GameObject  M1;
      
	// Use this for initialization
    void Start ()
    {
        colorJellyEffect();

    }
	
	// Update is called once per frame
	void Update () {
	
	}
   
    
   public void colorJellyEffect()
    { 
     

        // colorJellyEffect runs once from Start; calling it again adds a second JallyEfectmy to
        // each button.
        GameObject.Find("btn1").AddComponent<JallyEfectmy>();
        GameObject.Find("btn2").AddComponent<JallyEfectmy>();
        GameObject.Find("btn3").AddComponent<JallyEfectmy>();
        GameObject.Find("btn4").AddComponent<JallyEfectmy>();
    
    }
    /// <summary>
    /// Each picker hides the other three pairs, so only the picked pair is visible.
    /// </summary>
    public void TireActive1()
    {
        
        // Only alpha changes on a white tint: 0 hides a sprite and 1 shows it with its own
        // colours.
        GameObject.Find("Tire3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        // The pairs map as button 1 to Tire1 and Tire2, 2 to Tire3 and Tire4, 3 to Tire5 and
        // Tire6, and 4 to Tire7 and Tire8.
        GameObject.Find("Tire1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Tire2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // Every picker hides both stands and none shows them, so after the first pick they stay
        // hidden.
        GameObject.Find("Stand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Stand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
        // The button is made visible before nextLevel gives it its niddle.
        GameObject.Find("nextLevelButton").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // This goes through the TireScript on the TirePanel object, which may be this same
        // component, so TirePanel must exist, be active and carry a TireScript.
        GameObject.Find("TirePanel").GetComponent<TireScript>().nextLevel();
    }
    public void TireActive2()
    {
      

        // Every picker sets all eight tyres, so picks work in any order: after TireActive2 then
        // TireActive4, Tire3 and Tire4 end at alpha 0 and Tire7 and Tire8 at alpha 1.
        GameObject.Find("Tire5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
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
       
        // The order of these writes does not matter, since they all land before the frame is
        // drawn.
        GameObject.Find("Tire7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire8").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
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
      
        // This picker shows Tire7 and Tire8, the last pair.
        GameObject.Find("Tire5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("Tire4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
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
    /// The first tyre pick adds the niddle to the button; later picks leave it as it is.
    /// </summary>
    public void nextLevel()
    {

     // Like the pickers, this fails if nextLevelButton is missing or inactive, because Find then
     // returns null.
     if (GameObject.Find("nextLevelButton").GetComponent<niddle>() == null)
     GameObject.Find("nextLevelButton").AddComponent<niddle>();

    }
    public void nextbtton() 
    {
        
        // This only enables the loading panel; CollerScene is loaded by GoToNextLevel, which
        // nothing in this class calls.
        Loadingpanal.Instance.EnableLoading();
    }
    public void GoToNextLevel() 
    {
        // CollerScene must be in the build's scene list for this load by name to succeed.
        Application.LoadLevel("CollerScene");
        print("abnext jana hy CollerScene");

    }
}
