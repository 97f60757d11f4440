/*
 * Shows ads from three networks (AdMob, Unity Ads and Chartboost) through one object that stays
 * alive across scenes and is reached through the static Instance. Start initializes AdMob,
 * preloads an interstitial, shows a top banner, initializes Unity Ads and caches Chartboost ads.
 * After that, Show_AdmobInterstitial falls back from AdMob to Unity to Chartboost, depending on
 * what is loaded. Unity videos shown through ShowVideoAd pause time and audio in a coroutine until
 * the ad stops showing, and the result callbacks restore play. Chartboost callbacks are subscribed
 * while the component is enabled, and they only write to a capped in-memory log.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
 
using System.Diagnostics;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;

public class AdsManager : MonoBehaviour
{
	/// <summary>
	/// Set by the first AdsManager to wake; a later one leaves it pointing at the first. Other
	/// scripts, such as Loadingpanal, reach the ad calls through it.
	/// </summary>
	public static AdsManager Instance;
		

	//admob_Api codes
	private BannerView bannerView;                           // Reference to AdMob banner ad unit

    /// <summary>
    /// A new instance replaces this on every RequestAdmobInterstitial call, so at any time it
    /// refers to the most recently requested ad only.
    /// </summary>
    private InterstitialAd interstitial;   

    void Awake(){
		
		//Here we check if the Instance is null so
        // we call the object only if haven't created one
		
		if(Instance == null){
			Instance = this;
		}
	}	
	
	/// <summary>
	/// Ad unit and app identifiers are set in the Inspector and must be filled before Start runs,
	/// because Start passes them straight to the SDKs.
	/// </summary>
	public string admob_app_id;
	public string admob_banner;
    public string admob_interstitial;
	public string unity_id;
	
	public void Start(){
		
		MobileAds.Initialize(admob_app_id); // initialize ads  sdk
		
		// Must run before the handler subscriptions at the end of Start, because it creates the
		// interstitial object they attach to; reversing the order would dereference null.
		RequestAdmobInterstitial();
		
		
		Show_AdmobBanner();
		
		InitializeUnityAds();
		// Keeps the manager alive across scene loads, so the singleton and its subscriptions
		// persist.
		DontDestroyOnLoad (this.gameObject);
		// AddLog inserts into this list, so every Chartboost callback handler depends on it having
		// been created here.
		delegateHistory = new List<string> ();
        // Asks Chartboost to keep ads cached; the two calls below start caching an interstitial
        // and a rewarded video at the default location.
        Chartboost.setAutoCacheAds(true);
		Chartboost.cacheInterstitial (CBLocation.Default);
        Chartboost.cacheRewardedVideo (CBLocation.Default);
        // These handlers attach only to the instance created above; interstitials created later by
        // Show_AdmobInterstitial get none of them, so their events are not printed.
        interstitial.OnAdClosed += Handle_OnAdClosed;
        interstitial.OnAdFailedToLoad += Handle_AdFailed;
       interstitial.OnAdLeavingApplication += Handle_InterstitialLeftApplication;
        interstitial.OnAdLoaded += Handle_InterstitialLoaded;
        interstitial.OnAdOpening += Handle_InterstitialOpened;
		    
	}
	
	//Here we create a new AdBuilder and add some things to it
    private AdRequest CreateAdRequest()
    {
        // Used only for the banner: it adds a test device entry, the keyword game, a gender hint
        // and the child-directed flag, while the interstitial request is built without any of
        // these.
        return new AdRequest.Builder()
            
                                .AddTestDevice("SIMULATOR")
            
                                .AddKeyword("game")
            
                                .SetGender(Gender.Male)
            
                                  .TagForChildDirectedTreatment(true)
            
                                 .Build();
    }
	
 public void Show_AdmobBanner(){
		
		// Destroying the old banner first means a repeated call reloads the banner instead of
		// leaving a second one behind.
		if(bannerView !=null){
			bannerView.Destroy();
		}
    // SmartBanner sizes itself to the screen width, and AdPosition.Top anchors it to the top edge.
    bannerView = new BannerView(admob_banner, AdSize.SmartBanner, AdPosition.Top); 
    bannerView.LoadAd(this.CreateAdRequest());
		
	}
	
	
	
/// <summary>
/// Throws if no banner is shown: before the first one is created, or after a hide.
/// </summary>
public void Hide_Admob_Banner(){
		
		bannerView.Destroy();
		// Clearing the field lets Show_AdmobBanner skip its Destroy step next time.
		bannerView = null;
	
	}
	// end banner	
	
	//start interstitial
	
       private void RequestAdmobInterstitial(){
		
		
       // Each call drops the previous InterstitialAd reference and loads a new ad with a plain
       // request.
       interstitial = new InterstitialAd(admob_interstitial);       
        var request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
	
	
	
	/// <summary>
	/// Picks one network per call in a fixed order: an AdMob interstitial if it has finished
	/// loading, else a Unity ad if one is ready, else Chartboost. Only the Chartboost branch checks
	/// the RemoveAds preference.
	/// </summary>
	public void Show_AdmobInterstitial(){
	
	
      if (interstitial.IsLoaded())
        {
            interstitial.Show();
            // Starts loading the next interstitial right after showing this one, so a later call
            // can find one loaded.
            RequestAdmobInterstitial();                       //if one is loaded then other will play
			
        }
 else if(Advertisement.IsReady())
        {
        
        // The Unity ad was just reported ready, so the coroutine this starts normally shows it on
        // its first run.
        Show_Unity_Skippable();
        
        }
        
        else 
        {
        Show_Chartboost_Interstitial();
        
        }
	
	}
	
	 /// <summary>
	 /// These AdMob handlers only print; none of them reloads or retries an ad.
	 /// </summary>
	 public void Handle_OnAdClosed(object sender, EventArgs args)
    {
        print("HandleRewardBasedVideoClosed event received");
    }
	
	    public void Handle_AdFailed(object sender, AdFailedToLoadEventArgs arg)                               // debugging admob loading status
    {
        print("AD Loading Failed " + arg.Message);
    }

    public void Handle_InterstitialLeftApplication(object sender, EventArgs args)
    {
        print("HandleInterstitialLeftApplication event received");
    }
    public void Handle_InterstitialLoaded(object sender, EventArgs args)
    {
        print("HandleInterstitialLoaded event received");
    }
    public void Handle_InterstitialOpened(object sender, EventArgs args)
    {
        print("HandleInterstitialOpened event received");


    }
	
	
		//ends admob
		
		//start unnity ad
		
	
 	private void InitializeUnityAds()
    {
        // Unity Ads is initialized only on supported platforms, and the false argument turns test
        // mode off. This runs again after ShowAdWhenReady shows an ad and when a rewarded video is
        // skipped or fails.
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(unity_id, false);
        }      
    }
    
    public void Show_Unity_Skippable()
    {
    // Shows the default Unity placement once it is ready, with no result callback and without
    // pausing time or audio.
    StartCoroutine(ShowAdWhenReady());
     
    }
    
    /// <summary>
    /// Shows a Unity ad if one is ready now; otherwise it goes to Chartboost, which returns early
    /// when RemoveAds is 1.
    /// </summary>
    public void Show_Unity_Prority_ChartBoost()
    {
        if(Advertisement.IsReady())
        {
        StartCoroutine(ShowAdWhenReady());
        
        }
        
        else
        {
        Show_Chartboost_Interstitial();
        
        }
    
    }
    
    
    
   public void Show_Unity_Rewarded_Video()
    {
       // Uses the rewardedVideo placement with FuelRewardCallBack, which logs the outcome.
       ShowVideoAd(FuelRewardCallBack, "rewardedVideo");
     
    }
	
	    public void ShowVideoAd(Action<ShowResult> adCallBackAction = null, string zone = "")
    {
        // Started before the ready check, so even when no ad is shown the game is paused for one
        // frame and then restored, since Advertisement.isShowing stays false.
        StartCoroutine(WaitForAdEditor());
        
        // An empty zone becomes null so Advertisement uses its default placement; the log lines
        // then print a blank zone name.
        if (string.IsNullOrEmpty(zone))
        {
            zone = null;
        }
        ShowOptions options = new ShowOptions();
        // With no callback given, DefaultAdCallBackHandler resets the time scale after the ad.
        if (adCallBackAction == null)
        {
            options.resultCallback = DefaultAdCallBackHandler;
        }
        else
        {
            options.resultCallback = adCallBackAction;
        }
        if (Advertisement.IsReady(zone))
        {
            Debug.Log("Showing ad for zone: " + zone);
            Advertisement.Show(zone, options);
        }
        else
        {
            Debug.LogWarning("Ad was not ready. Zone: " + zone);
        }
    }

    IEnumerator WaitForAdEditor()
    {
        // Remembers the scale to restore later. Example: at 0.5 the game resumes at 0.5; if it was
        // already 0, it resumes at 1 so the game is not left frozen.
        float currentTimescale = Time.timeScale;
        Time.timeScale = 0f;
        AudioListener.pause = true;
        // A null yield resumes every frame even at time scale 0, so this wait and the polling loop
        // still run while the game is paused.
        yield return null;

        while (Advertisement.isShowing)
        {
            yield return null;
        }

        AudioListener.pause = false;
        if (currentTimescale > 0f)
        {
            Time.timeScale = currentTimescale;
        }
        else
        {
            Time.timeScale = 1f;
        }
    }
	
	 private void DefaultAdCallBackHandler (ShowResult result)
    {
        // Every outcome sets the time scale back to 1, whatever it was before the ad.
        switch (result)
        {
            case ShowResult.Failed:
                Time.timeScale = 1f;
                break;

            case ShowResult.Finished:
                Time.timeScale = 1f;
                break;

            case ShowResult.Skipped:
                Time.timeScale = 1f;
                break;
        }
    }
    private void FuelRewardCallBack (ShowResult showResult)
    {
        // Finished only logs and grants nothing here; Skipped and Failed log and then initialize
        // Unity Ads again.
        switch (showResult)
        {
            case ShowResult.Finished:
                Debug.Log("Player finished watching the video ad and is being rewarded with extra fuel.");			
               break;
				
            case ShowResult.Skipped:
                Debug.Log("Player skipped watching the video ad, no reward.");
                InitializeUnityAds();
                break;
			   case ShowResult.Failed:
                Debug.Log("video ad failed, no reward.");
                InitializeUnityAds();
						
               break;
        }
    }
    
    
	/// <summary>
	/// True while ShowAdWhenReady is polling; other calls made during that time return at once.
	/// </summary>
	bool waitingForUnityAd;
	
	/// <summary>
	/// Polls once per frame with no timeout, so it waits forever if no ad becomes ready. Only one
	/// poll runs at a time, so repeated calls show one ad.
	/// </summary>
	private IEnumerator ShowAdWhenReady()
    {
        if (waitingForUnityAd)
        {
        yield break;
        }
        waitingForUnityAd = true;
        while (!Advertisement.IsReady())
           
        {
        yield return null;
        }
        waitingForUnityAd = false;
 
        // Shows the default placement with no callback, then initializes Unity Ads again.
        Advertisement.Show();
	    InitializeUnityAds();
	}
	
	
	//Unity Ads ends
	
	//start Chart Boost
	
		public void Show_Chartboost_Interstitial(){
		// GetInt returns 0 when the key is missing, so ads show unless RemoveAds was stored as
		// exactly 1.
		if(PlayerPrefs.GetInt("RemoveAds") == 1)
        {
            return;
        }
			// Caches again just before showing, at the same default location that Start cached.
			Chartboost.cacheInterstitial (CBLocation.Default);				
			Chartboost.showInterstitial (CBLocation.Default);		
		}
		
		
		
		public void Show_Chartboost_Rewarded(){
		if(PlayerPrefs.GetInt("RemoveAds") == 1)
        {
            return;
        }
			
        // Uses the same preference gate and default location as the interstitial path.
        Chartboost.cacheRewardedVideo (CBLocation.Default);
		Chartboost.showRewardedVideo (CBLocation.Default);		
		}
		
		
	
	//Ends
	
	
    
    //All Chartboost codes below
    	void OnEnable()
    {
    	// Chartboost's events are static, so handlers are added here and removed in OnDisable.
    	// Every event added in one list must also appear in the other, or a disabled or destroyed
    	// manager keeps receiving callbacks.
    	Chartboost.didInitialize += didInitialize;
		
        Chartboost.didFailToLoadInterstitial += didFailToLoadInterstitial;
		
        Chartboost.didDismissInterstitial += didDismissInterstitial;
		
        Chartboost.didCloseInterstitial += didCloseInterstitial;
		
        Chartboost.didClickInterstitial += didClickInterstitial;
		
        Chartboost.didCacheInterstitial += didCacheInterstitial;
		
        Chartboost.shouldDisplayInterstitial += shouldDisplayInterstitial;
		
        Chartboost.didDisplayInterstitial += didDisplayInterstitial;
		
        Chartboost.didFailToLoadMoreApps += didFailToLoadMoreApps;
		
        Chartboost.didDismissMoreApps += didDismissMoreApps;
		
        Chartboost.didCloseMoreApps += didCloseMoreApps;
		
        Chartboost.didClickMoreApps += didClickMoreApps;
		
        Chartboost.didCacheMoreApps += didCacheMoreApps;
		
        Chartboost.shouldDisplayMoreApps += shouldDisplayMoreApps;
		
        Chartboost.didDisplayMoreApps += didDisplayMoreApps;
		
        Chartboost.didFailToRecordClick += didFailToRecordClick;
		
        Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
		
        Chartboost.didDismissRewardedVideo += didDismissRewardedVideo;
		
        Chartboost.didCloseRewardedVideo += didCloseRewardedVideo;
		
        Chartboost.didClickRewardedVideo += didClickRewardedVideo;
		
        Chartboost.didCacheRewardedVideo += didCacheRewardedVideo;
		
        Chartboost.shouldDisplayRewardedVideo += shouldDisplayRewardedVideo;
		
        Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
		
        Chartboost.didDisplayRewardedVideo += didDisplayRewardedVideo;
		
        Chartboost.didCacheInPlay += didCacheInPlay;
		
        Chartboost.didFailToLoadInPlay += didFailToLoadInPlay;
		
        Chartboost.didPauseClickForConfirmation += didPauseClickForConfirmation;
		
        Chartboost.willDisplayVideo += willDisplayVideo;
		
    }
    void OnDisable()
    {
    	Chartboost.didInitialize -= didInitialize;
		
        Chartboost.didFailToLoadInterstitial -= didFailToLoadInterstitial;
		
        Chartboost.didDismissInterstitial -= didDismissInterstitial;
		
        Chartboost.didCloseInterstitial -= didCloseInterstitial;
		
        Chartboost.didClickInterstitial -= didClickInterstitial;
		
        Chartboost.didCacheInterstitial -= didCacheInterstitial;
		
        Chartboost.shouldDisplayInterstitial -= shouldDisplayInterstitial;
		
        Chartboost.didDisplayInterstitial -= didDisplayInterstitial;
		
        Chartboost.didFailToLoadMoreApps -= didFailToLoadMoreApps;
		
        Chartboost.didDismissMoreApps -= didDismissMoreApps;
		
        Chartboost.didCloseMoreApps -= didCloseMoreApps;
		
        Chartboost.didClickMoreApps -= didClickMoreApps;
		
        Chartboost.didCacheMoreApps -= didCacheMoreApps;
		
        Chartboost.shouldDisplayMoreApps -= shouldDisplayMoreApps;
		
        Chartboost.didDisplayMoreApps -= didDisplayMoreApps;
		
        Chartboost.didFailToRecordClick -= didFailToRecordClick;
		
        Chartboost.didFailToLoadRewardedVideo -= didFailToLoadRewardedVideo;
		
        Chartboost.didDismissRewardedVideo -= didDismissRewardedVideo;
		
        Chartboost.didCloseRewardedVideo -= didCloseRewardedVideo;
		
        Chartboost.didClickRewardedVideo -= didClickRewardedVideo;
		
        Chartboost.didCacheRewardedVideo -= didCacheRewardedVideo;
		
        Chartboost.shouldDisplayRewardedVideo -= shouldDisplayRewardedVideo;
		
        Chartboost.didCompleteRewardedVideo -= didCompleteRewardedVideo;
		
        Chartboost.didDisplayRewardedVideo -= didDisplayRewardedVideo;
		
        Chartboost.didCacheInPlay -= didCacheInPlay;
		
        Chartboost.didFailToLoadInPlay -= didFailToLoadInPlay;
		
        Chartboost.didPauseClickForConfirmation -= didPauseClickForConfirmation;
		
        Chartboost.willDisplayVideo -= willDisplayVideo;
		
    }


    /// <summary>
    /// Returned by the should-display handlers. Nothing in this class changes them, so every
    /// interstitial, More Apps and rewarded impression is allowed.
    /// </summary>
    bool showMoreApps = true;
    bool showInterstitial = true;
	bool showRewardedVideo = true;


    /// <summary>
    /// A newest-first log of Chartboost callbacks with at most 20 entries; it is created in Start.
    /// </summary>
    List<string> delegateHistory;
	
    void AddLog(string text)
    {
		Debug.Log(text);
		
        // Inserts at the front, then trims the tail. Example: after the 21st entry the count is
        // 21, so RemoveRange(20, 1) drops the oldest.
        delegateHistory.Insert(0, text+"\n");
        int count = delegateHistory.Count;
        if(count > 20)
            delegateHistory.RemoveRange(20, count-20);
    }
    void didPauseClickForConfirmation() {
	}

    void willDisplayVideo (CBLocation location) {
        AddLog("willDisplayVideo: " + location);
    }

    void didInitialize(bool status){
        AddLog(string.Format("didInitialize: {0}", status));
    }
    void didFailToLoadInterstitial(CBLocation location, CBImpressionError error){
        AddLog(string.Format("didFailToLoadInterstitial: {0} at location {1}", error, location));
    }
    void didDismissInterstitial(CBLocation location){
        AddLog("didDismissInterstitial: " + location);
    }
    void didCloseInterstitial(CBLocation location){
        AddLog("didCloseInterstitial: " + location);
    }
    void didClickInterstitial(CBLocation location){
        AddLog("didClickInterstitial: " + location);
    }
    void didCacheInterstitial(CBLocation location){
        AddLog("didCacheInterstitial: " + location);
    }
    /// <summary>
    /// The returned bool tells Chartboost whether to display the impression; here it is always
    /// showInterstitial.
    /// </summary>
    bool shouldDisplayInterstitial(CBLocation location){
        AddLog("shouldDisplayInterstitial @" + location + " : " + showInterstitial);
        return showInterstitial;
    }
    void didDisplayInterstitial(CBLocation location){
        AddLog("didDisplayInterstitial: " + location);
    }

    void didFailToLoadMoreApps(CBLocation location, CBImpressionError error){
        AddLog("didFailToLoadMoreApps: " + error + " at location: " + location);
    }
    void didDismissMoreApps(CBLocation location){
        AddLog("didDismissMoreApps at location: " + location);
    }
    void didCloseMoreApps(CBLocation location){
        AddLog("didCloseMoreApps at location: " + location);
    }
    void didClickMoreApps(CBLocation location){
        AddLog("didClickMoreApps at location: " + location);
    }
    void didCacheMoreApps(CBLocation location){
        AddLog("didCacheMoreApps at location: " + location);
    }
    bool shouldDisplayMoreApps(CBLocation location){
        AddLog("shouldDisplayMoreApps at location: " + location + ": " + showMoreApps );
        return showMoreApps;
    }
    void didDisplayMoreApps(CBLocation location){
        AddLog("didDisplayMoreApps: " + location);
    }

    void didFailToRecordClick(CBLocation location, CBClickError error){
        AddLog("didFailToRecordClick: "+error + " at location: " + location);
    }

    void didFailToLoadRewardedVideo(CBLocation location, CBImpressionError error){
        AddLog("didFailToLoadRewardedVideo: " + error + " at location " + location);
    }
    void didDismissRewardedVideo(CBLocation location){
        AddLog("didDismissRewardedVideo: " + location);
    }
    void didCloseRewardedVideo(CBLocation location){
        AddLog("didCloseRewardedVideo: " + location);
    }
    void didClickRewardedVideo(CBLocation location){
        AddLog("didClickRewardedVideo: " + location);
    }
    void didCacheRewardedVideo(CBLocation location){
        AddLog("didCacheRewardedVideo: " + location);
    }
    bool shouldDisplayRewardedVideo(CBLocation location){
        AddLog("shouldDisplayRewardedVideo @" + location + " : " + showRewardedVideo);
        return showRewardedVideo;
    }
    /// <summary>
    /// The reward amount is only logged; nothing is granted here.
    /// </summary>
    void didCompleteRewardedVideo(CBLocation location, int reward){
        AddLog("didCompleteRewardedVideo: reward " + reward + " at location " + location);
    }
    void didDisplayRewardedVideo(CBLocation location){
        AddLog("didDisplayRewardedVideo: " + location);
    }

    void didCacheInPlay(CBLocation location) {
        AddLog("didCacheInPlay called: " + location);
    }

    void didFailToLoadInPlay(CBLocation location, CBImpressionError error) {
        AddLog("didFailToLoadInPlay: " + error + " at location: " + location);
    }
	
	
	


}
