/*
 * Runs the repair step as a set of tools. Each Active method shows an indicator sprite and makes
 * one named tool draggable and wobbling by adding DragTool and JallyEfectmy. Only BulitRemover is
 * enabled from Start, where it is also made visible and slid into place; the other methods are
 * public and left for outside callers. WaterRemoverActive1 handles BusRepair1 and switches on M2,
 * and nextbtton moves to BusFrontScene after 0.7 seconds, showing a skippable ad first.
 */
using UnityEngine;

public class Repair : MonoBehaviour {

    /// <summary>
    /// Holds the first Repair whose Start ran, and later instances leave it unchanged; it is set
    /// only in Start, so reads before then see null.
    /// </summary>
    public static Repair Instance;
    public GameObject M1, M2;
	// Use this for initialization
	void Start ()
    {
        // BulitRemover is made opaque before the move starts, so it stays visible for the whole
        // slide.
        GameObject.Find("BulitRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        if (Instance == null)
        {
            Instance = this;

        }
        BulitRemoverActive();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    public void BulitRemoverActive() 
    {
        GameObject.Find("IndiCator").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

        iTween.MoveTo(GameObject.Find("BulitRemover"), iTween.Hash("x", -2.587656f,
"y", -3.114201f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "nameefect", "oncompletetarget", this.gameObject));
        // DragTool and JallyEfectmy are added as soon as the move starts, not when it ends.
        GameObject.Find("BulitRemover").AddComponent<DragTool>();
        GameObject.Find("BulitRemover").AddComponent<JallyEfectmy>();

    }
    public void BulitRemoverActive1()
    {
        GameObject.Find("IndiCator1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        
        
        GameObject.Find("BulitRemover1").AddComponent<DragTool>();
        GameObject.Find("BulitRemover1").AddComponent<JallyEfectmy>();
    }
    public void BulitRemoverActive2()
    {
        GameObject.Find("IndiCator2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);


        GameObject.Find("BulitRemover2").AddComponent<DragTool>();
        GameObject.Find("BulitRemover2").AddComponent<JallyEfectmy>();
    }
    public void CurshRemoverActive()
    {
        // Unlike the other Active methods, this one also makes the CurshRemover sprite itself
        // opaque, not only its indicator.
        GameObject.Find("CurshRemover").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("IndiCator4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("CurshRemover").AddComponent<DragTool>();
        GameObject.Find("CurshRemover").AddComponent<JallyEfectmy>();
    }
    public void CurshRemoverActive1()
    {
        GameObject.Find("IndiCator5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);


        GameObject.Find("CurshRemover1").AddComponent<DragTool>();
        GameObject.Find("CurshRemover1").AddComponent<JallyEfectmy>();
    }
    public void CurshRemoverActive2()
    {
        GameObject.Find("IndiCator6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);


        GameObject.Find("CurshRemover2").AddComponent<DragTool>();
        GameObject.Find("CurshRemover2").AddComponent<JallyEfectmy>();
    }
    public void DustRemoverActive()
    {
        // DustRemover gets no indicator change, only the two components.
        GameObject.Find("DustRemover").AddComponent<DragTool>();
        GameObject.Find("DustRemover").AddComponent<JallyEfectmy>();
    }
    public void WaterPipeActive()
    {
        GameObject.Find("WaterPipe").AddComponent<DragTool>();
        GameObject.Find("WaterPipe").AddComponent<JallyEfectmy>();
        print("AB");

    }
    public void WaterRemoverActive()
    {
        GameObject.Find("WaterRemover").AddComponent<DragTool>();
        GameObject.Find("WaterRemover").AddComponent<JallyEfectmy>();
        print("AB");
    }
    public void WaterRemoverActive1()
    {
        GameObject.Find("BusRepair1").AddComponent<DragTool>();
        // The bus part gets its own jellyforrepar effect rather than JallyEfectmy.
        GameObject.Find("BusRepair1").AddComponent<jellyforrepar>();
        print("AB");
        // M2 is switched on here and nowhere else in this class; it must be assigned in the
        // Inspector.
        M2.SetActive(true);

    }
    public void NextLevel()
    {
       
         // There is no null check here, so each call adds another niddle to Next.
         GameObject.Find("Next").AddComponent<niddle>();

    }
    public void nextbtton()
    {
        // NextActive is invoked by name, so this string must match the method name.
        Invoke("NextActive", 0.7f);

        
       
    }
    public void NextActive() 
    {
        AdsManager.Instance.Show_Unity_Skippable();
        Application.LoadLevel("BusFrontScene");
        Debug.Log("BusFrontupload");
        
    }
	
}
