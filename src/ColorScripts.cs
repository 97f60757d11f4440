/*
 * Drives a colour-picking step. On start, the buttons btn1 to btn4 get a JallyEfectmy wobble. Each
 * of the four picker methods shows one CollorPump sprite, hides the other three by setting alpha
 * to 0, gives the picked pump DragTool and JallyEfectmy, and activates M1. nextLevel gives
 * nextLevelButton a niddle once, and nextbtton waits 0.7 seconds before showing an interstitial
 * and loading FinalScene. Every object is looked up by name through GameObject.Find on each call,
 * so the scene must hold active objects with exactly these names.
 */
using UnityEngine;

public class ColorScripts : MonoBehaviour {

      /// <summary>
      /// Every picker switches this object on at its end; if it is left unassigned in the
      /// Inspector, that SetActive call throws.
      /// </summary>
      public GameObject   M1;
      
	// Use this for initialization
    void Start ()
    {
        // Start runs once before the first frame, so the buttons start wobbling as soon as the
        // scene opens.
        colorJellyEffect();

    }
	
	// Update is called once per frame
	void Update () {
	
	}


  public   void colorJellyEffect()
    { 


        // GameObject.Find returns null for a missing or inactive object, so each of these names
        // must be active at Start or AddComponent throws.
        GameObject.Find("btn1").AddComponent<JallyEfectmy>();
        GameObject.Find("btn2").AddComponent<JallyEfectmy>();
        GameObject.Find("btn3").AddComponent<JallyEfectmy>();
        GameObject.Find("btn4").AddComponent<JallyEfectmy>();
    
    }
    /// <summary>
    /// Every call adds a fresh DragTool and JallyEfectmy to the pump, so pressing the same colour twice
    /// stacks duplicate components and tweens.
    /// </summary>
    public void BlueQuadActive()
    {
        GameObject.Find("CollorPump1").AddComponent<DragTool>();
        GameObject.Find("CollorPump1").AddComponent<JallyEfectmy>();
         // The tint stays white and only alpha changes: 1 shows the picked pump with its own
         // colours and 0 hides the others.
         GameObject.Find("CollorPump1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
      GameObject.Find("CollorPump2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       // The buttons and Grid are forced opaque on every pick, so any earlier change to their
       // alpha is overwritten.
       GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
    }
    public void YellowQuadActive()
    {
        // This is the BlueQuadActive pattern with CollorPump2 as the picked pump; switching from
        // blue to yellow hides CollorPump1 again but leaves the DragTool added to it in place.
        GameObject.Find("CollorPump2").AddComponent<DragTool>();
        GameObject.Find("CollorPump2").AddComponent<JallyEfectmy>();
         GameObject.Find("CollorPump2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
      GameObject.Find("CollorPump1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
           GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        M1.SetActive(true);
        print("Marlo");
    }
    public void JamnyQuadActive()
    {
        GameObject.Find("CollorPump3").AddComponent<DragTool>();
        GameObject.Find("CollorPump3").AddComponent<JallyEfectmy>();
        GameObject.Find("CollorPump3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
      GameObject.Find("CollorPump1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
         GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // CollorPump4 is hidden last here rather than beside the other pumps; all of this runs in
        // one call, so the order makes no visible difference.
        GameObject.Find("CollorPump4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

        M1.SetActive(true);
        print("Marlo");
    }
    public void GreenQuadActive()
    {
        // For example, after BlueQuadActive and then GreenQuadActive, CollorPump1 ends at alpha 0
        // and CollorPump4 at alpha 1.
        GameObject.Find("CollorPump4").AddComponent<DragTool>();
        GameObject.Find("CollorPump4").AddComponent<JallyEfectmy>();
        GameObject.Find("CollorPump4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
      GameObject.Find("CollorPump1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
       GameObject.Find("CollorPump3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("btn1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
      GameObject.Find("btn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
       GameObject.Find("btn3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
         GameObject.Find("btn4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("Grid").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1); 
        M1.SetActive(true);
        print("Marlo");
    }
    public void nextLevel()
    {

        // The null check keeps repeated calls from stacking a second niddle on the button.
        if (GameObject.Find("nextLevelButton").GetComponent<niddle>() == null)
        GameObject.Find("nextLevelButton").AddComponent<niddle>();

    }
    public void nextbtton()
    {
        // Invoke finds Next by this string, so renaming Next without changing the string stops the
        // scene change without a compile error.
        Invoke("Next", 0.7f);
    }
    public void Next()
    {
        AdsManager.Instance.Show_Chartboost_Interstitial();
        Application.LoadLevel("FinalScene");
        print("abnext jana hy final py");

    }

   

}
