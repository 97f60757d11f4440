/*
 * Shows a loading panel chosen by index and fills its bar over three seconds of timer time,
 * pausing partway while an interstitial is requested. When the bar is full, it reveals the
 * matching next button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Loadingpanal : MonoBehaviour {
	
	public GameObject[] loadingpanel;
	int loadingIndx;
	public GameObject[] nextBtn;
	
	bool isEnableTimer;
	bool isIdle ;
	
    float ActiveTime;
    float MaxTime;
    public Image[] slowDownFillImg;
	public static Loadingpanal Instance;

	// Use this for initialization
	void Start () {
		if(Instance == null){
			Instance = this;
		}
		// Starts at -1 so the first EnableLoading uses index 0. All three arrays share this index,
		// and calling past their length throws.
		loadingIndx = -1;
		
		isIdle = true;
		
	}
	
	public void EnableLoading (){
		isIdle = false;
		ActiveTime = 0;
        MaxTime = 3;
		loadingIndx ++;
		loadingpanel[loadingIndx].SetActive(true);	
		StartCoroutine(LoadingDelay());
	
	}
	public void DisableLoading (int ind){
		
		loadingpanel[ind].SetActive(false);
	}
	
	IEnumerator LoadingDelay (){
		isEnableTimer = true;
		// The bar fills for the first 1.5 seconds and reaches 0.5. It freezes while the ad is
		// requested and for 1.5 seconds after, then fills the rest.
		yield return new WaitForSeconds(1.5f);
		isEnableTimer = false;
		
		print ("AD is here");
		AdsManager.Instance.Show_AdmobInterstitial();
		yield return new WaitForSeconds(1.5f);
		isEnableTimer = true;
	}
	
	void Update () {
		
		if(isIdle){
			return ;
		}
		
		if(ActiveTime >= MaxTime)
        {
        	isIdle = true;
			
			nextBtn[loadingIndx].SetActive(true);
        }
        else
        {
        	if(isEnableTimer){
        		ActiveTime += Time.deltaTime;

                

                float ratio = ActiveTime / MaxTime;	
				
                    slowDownFillImg[loadingIndx].fillAmount = Mathf.Lerp(0, 1, ratio);
            }
        }
		
		
	
	}
	
	
	
	
	
	
	
	
	
}
