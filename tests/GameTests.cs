using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the game's scripts in the example's scenes, as the start does.
/// </summary>
public class GameTests
{
    static GameTests()
    {
        Scenes.Register();
        // The splash scene brings the ad hub that the other scenes call.
        Load("Splash");
    }

    /// <summary>
    /// Two frames follow the load, so the new scene's objects exist and have had a frame to start
    /// before a test looks them up.
    /// </summary>
    static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Program.Frame();
        Program.Frame();
    }

    /// <summary>
    /// Steps Math.Round(seconds * 60) frames, so one frame stands for a sixtieth of a second.
    /// Run(2.9f) is 174 frames and Run(0.2f) is 12, while a span under half a frame, such as 0.005
    /// s, runs none.
    /// </summary>
    static void Run(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds * 60f); frame++)
        {
            Program.Frame();
        }
    }

    /// <summary>
    /// Throws if no object has that name or if it lacks a tk2dSprite, so the call also fails the
    /// test when the object is missing.
    /// </summary>
    static float Alpha(string name)
    {
        return GameObject.Find(name).GetComponent<tk2dSprite>().color.a;
    }

    /// <summary>
    /// Reads prefix1 up to prefixcount in order; for example, Alphas("Tire", 8) reads Tire1 to
    /// Tire8.
    /// </summary>
    static float[] Alphas(string prefix, int count)
    {
        return Enumerable.Range(1, count).Select(i => Alpha(prefix + i)).ToArray();
    }

    static void AssertScene(string scene)
    {
        Assert.Equal(scene, Application.loadedLevelName);
    }

    static void WaitForLoadingNext()
    {
        Program.WaitFor(() => GameObject.Find("LoadingNext") != null, "the loading panel's next button");
    }

    /// <summary>
    /// The old writer is put back in finally, so a throwing action never leaves later output going
    /// into this buffer; only text written during the action is returned.
    /// </summary>
    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// The object takes the script type's name and gets a tk2dSprite before the script is added, so
    /// a script that looks up its sprite when it starts finds one.
    /// </summary>
    static GameObject Placeholder<T>() where T : MonoBehaviour, new()
    {
        GameObject placeholder = new GameObject(typeof(T).Name);
        placeholder.AddComponent<tk2dSprite>();
        placeholder.AddComponent<T>();
        return placeholder;
    }

    [Fact]
    public void SplashLoadsTheMainMenuAfterThreeSeconds()
    {
        Load("Splash");
        // The scene is still Splash at 2.9 s and is MainMenu by 3.1 s, which brackets the
        // three-second switch.
        Run(2.9f);
        AssertScene("Splash");
        Run(0.2f);
        AssertScene("MainMenu");
    }

    [Fact]
    public void MainMenuSlidesInTitleAndPlayThenPlayLoadsTheRepairSceneHalfASecondLater()
    {
        Load("MainMenu");
        // 8.1 s lets the slide-ins settle before their end positions are checked; the title's y is
        // only held to a range.
        Run(8.1f);
        GameObject title = GameObject.Find("name");
        GameObject play = GameObject.Find("play");
        Assert.Equal(-2.149117f, title.transform.position.x, 3);
        Assert.InRange(title.transform.position.y, -0.05f, 0.2f);
        Assert.Equal(-0.9876f, play.transform.position.x, 3);
        Assert.Equal(-1.96f, play.transform.position.y, 3);
        Assert.NotNull(title.GetComponent<DownArrowEffect>());
        Assert.NotNull(play.GetComponent<niddle>());

        Program.Press("MenuPanel", "nextbtton");
        // The scene is still MainMenu 0.45 s after the press and is RepairingScene by 0.55 s,
        // which brackets the half-second delay.
        Run(0.45f);
        AssertScene("MainMenu");
        Run(0.1f);
        AssertScene("RepairingScene");
    }

    [Fact]
    public void RepairingSceneTakesTheTenToolsInOrderThenNextLoadsBusFront()
    {
        Load("RepairingScene");
        // The next button starts hidden and is expected to show only after every tool in
        // Scenes.RepairTools has been used.
        Assert.Equal(0f, Alpha("Next"));
        foreach (string tool in Scenes.RepairTools)
        {
            // Each tool is dropped where the scene takes it: BusRepair1 at (2, 0) and every other
            // tool at (-1, 0).
            Program.Drag(tool, tool == "BusRepair1" ? 2f : -1f, 0f);
        }
        Assert.Equal(new[] { 0f, 0f, 1f }, new[] { Alpha("Hole1"), Alpha("Dust"), Alpha("BusFront") });
        Assert.Equal(1f, Alpha("Next"));
        Assert.NotNull(GameObject.Find("M2"));

        Program.Press("BusRepairPanel", "nextbtton");
        Run(0.8f);
        AssertScene("BusFrontScene");
    }

    [Fact]
    public void BusFrontCrusherRemoverClearsBothBrokenMirrorsThenNextLoadsCleaning()
    {
        Load("BusFrontScene");
        // A single drag to (0, 1) must clear both broken mirrors and show the next-level button.
        Program.Drag("CrusherRemover", 0f, 1f);
        Assert.Equal(new[] { 0f, 0f, 1f }, new[] { Alpha("BreakMirror"), Alpha("BreakMirror1"), Alpha("nextLevelButton") });

        Program.Press("BusFrontPanel", "nextbtton");
        Run(0.8f);
        AssertScene("BusCleaningScene");
    }

    [Fact]
    public void BusCleaningTakesTheBinPiecesAndRemoversThenItsLoadingPanelLoadsWires()
    {
        Load("BusCleaningScene");
        // L3 and G1 to G12 all go to the same drop point, (1, -2.6); after all thirteen, the bin
        // is hidden.
        Program.Drag("L3", 1f, -2.6f);
        for (int i = 1; i <= 12; i++)
        {
            Program.Drag("G" + i, 1f, -2.6f);
        }
        Assert.Equal(0f, Alpha("Bin"));
        Program.Drag("Remover", -2f, -1.5f);
        Program.Drag("Remover1", 2f, 0f);
        Assert.Equal(new[] { 0f, 0f }, new[] { Alpha("L1"), Alpha("L2") });
        Assert.Null(GameObject.Find("MonstorL2"));
        Assert.NotNull(GameObject.Find("btton"));
        Assert.Equal(1f, Alpha("nextLevelButton"));

        Program.Press("BusCleaningPanel", "nextbtton");
        Assert.NotNull(GameObject.Find("LoadingPanel"));
        // The test waits for the panel's next button before pressing GoToNextLevel, then runs one
        // frame for the scene to load.
        WaitForLoadingNext();
        Program.Press("BusCleaningPanel", "GoToNextLevel");
        Program.Frame();
        AssertScene("WireScene");
    }

    [Fact]
    public void LoadingBarFillsHalfwayHoldsForTheAdThenShowsNextAfterThreeSecondsOfFilling()
    {
        Load("BusCleaningScene");
        Program.Press("BusCleaningPanel", "nextbtton");
        Image bar = GameObject.Find("LoadingBar").GetComponent<Image>();
        // Times count from the press. By 1.5 s the bar is at half, and the Chartboost interstitial
        // was asked for in the last 0.1 s. The bar is still at half at 2.9 s. LoadingNext is
        // absent at 4.4 s and present by 4.6 s.
        Run(1.4f);
        string asked = Output(() => Run(0.1f));
        Assert.Equal(0.5f, bar.fillAmount, 2);
        Assert.Contains("Chartboost: show interstitial", asked);
        Run(1.4f);
        Assert.Equal(0.5f, bar.fillAmount, 2);
        Run(1.5f);
        Assert.Null(GameObject.Find("LoadingNext"));
        Run(0.2f);
        Assert.NotNull(GameObject.Find("LoadingNext"));
    }

    [Fact]
    public void WireSceneTakesTheThreeCoversInOrderThenNextLoadsMusic()
    {
        Load("WireScene");
        // The three covers go in order, each to its own point; afterwards M2, Mb2 and Mb32 show
        // and the currnt3 sound has stopped.
        Program.Drag("Wirecover", 0f, 2f);
        Program.Drag("Wirecover1", 1f, 0.5f);
        Program.Drag("Wirecover2", 1f, -1f);
        Assert.Equal(new[] { 1f, 1f, 1f }, new[] { Alpha("M2"), Alpha("Mb2"), Alpha("Mb32") });
        Assert.NotNull(GameObject.Find("M6"));
        Assert.False(GameObject.Find("currnt3").GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1f, Alpha("nextLevelButton"));

        Program.Press("WirePanel", "nextbtton");
        Run(0.8f);
        AssertScene("MusicScene");
    }

    [Fact]
    public void MusicSceneNextActiveSwapsWiresAndButtonsThenTheSecondButtonLoadsTires()
    {
        Load("MusicScene");
        // One press shows M1 and W, removes Wire, moves the visible next button to
        // nextLevelButton2 and stops the BusFrontPanelRepair sound.
        Program.Press("MusicPanel", "NextActive");
        Assert.NotNull(GameObject.Find("M1"));
        Assert.NotNull(GameObject.Find("W"));
        Assert.Null(GameObject.Find("Wire"));
        Assert.Equal(new[] { 0f, 1f }, new[] { Alpha("nextLevelButton"), Alpha("nextLevelButton2") });
        Assert.False(GameObject.Find("BusFrontPanelRepair").GetComponent<AudioSource>().isPlaying);

        Program.Press("MusicPanel", "nextbtton");
        Run(0.6f);
        AssertScene("TireScene");
    }

    [Fact]
    public void TirePickShowsItsPairAndHidesNeighboursThenTheLoadingPanelLoadsColours()
    {
        // The cleaning scene's loading panel is gone by the time the tyre scene's is used.
        Load("BusCleaningScene");
        Load("TireScene");
        Program.Press("TirePanel", "TireActive1");
        Program.Press("TirePanel", "TireActive2");
        // Picks 1 then 2 leave only pair 2 (Tire3 and Tire4) shown, and both stands are hidden.
        Assert.Equal(new[] { 0f, 0f, 1f, 1f, 0f, 0f, 0f, 0f }, Alphas("Tire", 8));
        Assert.Equal(new[] { 0f, 0f }, Alphas("Stand", 2));
        Assert.Equal(1f, Alpha("nextLevelButton"));
        // A pick hides every other pair, whichever was picked before it.
        foreach (int pick in new[] { 4, 2, 4, 1, 3 })
        {
            Program.Press("TirePanel", "TireActive" + pick);
            // Pair p is tires 2p-1 and 2p, because (tire + 1) / 2 is integer division. Tire 7 and
            // tire 8 both give 4, so pick 4 expects only Tire7 and Tire8 at alpha 1.
            Assert.Equal(Enumerable.Range(1, 8).Select(tire => (tire + 1) / 2 == pick ? 1f : 0f), Alphas("Tire", 8));
        }

        Program.Press("TirePanel", "nextbtton");
        WaitForLoadingNext();
        Program.Press("TirePanel", "GoToNextLevel");
        Program.Frame();
        AssertScene("CollerScene");
    }

    [Fact]
    public void ColourPickKeepsTheButtonsShownShowsItsPumpWhichPaintsThenNextLoadsFinal()
    {
        Load("CollerScene");
        Program.Press("ColorPanel", "GreenQuadActive");
        // After a green pick and then a blue pick, only CollorPump1 is shown, and btn1 to btn4
        // stay at alpha 1 throughout.
        Assert.Equal(new[] { 1f, 1f, 1f, 1f }, Alphas("btn", 4));
        Program.Press("ColorPanel", "BlueQuadActive");
        Assert.Equal(new[] { 1f, 0f, 0f, 0f }, Alphas("CollorPump", 4));
        Assert.Equal(new[] { 1f, 1f, 1f, 1f }, Alphas("btn", 4));
        Assert.NotNull(GameObject.Find("M1"));

        // Dragging CollorPump1 to (0, -0.5) shows only Bus1 and leaves blueParticle stopped.
        Program.Drag("CollorPump1", 0f, -0.5f);
        Assert.Equal(new[] { 1f, 0f, 0f, 0f }, Alphas("Bus", 4));
        Assert.False(GameObject.Find("blueParticle").GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(1f, Alpha("nextLevelButton"));

        Program.Press("ColorPanel", "nextbtton");
        Run(0.8f);
        AssertScene("FinalScene");
    }

    [Fact]
    public void FinalSceneShowsHomeAndPlayAgainAtSevenSecondsAndHomeLoadsTheMenu()
    {
        Load("FinalScene");
        // Both buttons are hidden 6.9 s after loading and shown by 7.1 s; at 8.2 s Home has
        // reached y 0.7.
        Run(6.9f);
        Assert.Equal(new[] { 0f, 0f }, new[] { Alpha("Home"), Alpha("PlayAgain") });
        Run(0.2f);
        Assert.Equal(new[] { 1f, 1f }, new[] { Alpha("Home"), Alpha("PlayAgain") });
        Run(1.1f);
        Assert.Equal(0.7f, GameObject.Find("Home").transform.position.y, 3);
        Assert.NotNull(GameObject.Find("PlayAgain").GetComponent<niddle>());

        Program.Press("FinalPanel", "nextbtton");
        // The menu is loaded 0.5 s after Home is pressed.
        Run(0.5f);
        AssertScene("MainMenu");
    }

    [Fact]
    public void ToolLetGoOutsideItsAreaGoesBackToItsPlaceWithNoStep()
    {
        Load("RepairingScene");
        Program.Frame();
        GameObject tool = GameObject.Find("BulitRemover");
        tk2dSprite sprite = tool.GetComponent<tk2dSprite>();
        DragTool drag = tool.GetComponent<DragTool>();
        bool released = false;
        // The handler records that the release event fired even though the drop missed its area.
        drag.ActionUpEvent += () => released = true;

        Input.mousePosition = tool.transform.position;
        // Pressing raises the sprite's sorting order to 50. With the pointer left where it is, 0.2
        // s of frames leave the tool in place.
        tool.SendMessage("OnMouseDown");
        Assert.Equal(50, sprite.SortingOrder);
        Vector3 held = tool.transform.position;
        Run(0.2f);
        Assert.Equal(held, tool.transform.position);

        Input.mousePosition = new Vector3(3f, 3f, 0f);
        // The tool follows the pointer to (3, 3), but at z -1 rather than the pointer's 0.
        tool.SendMessage("OnMouseDrag");
        Program.Frame();
        Assert.Equal(new Vector3(3f, 3f, -1f), tool.transform.position);
        tool.SendMessage("OnMouseUp");
        // Released outside its area, the tool is back at myPos with order 0 at once, Hole1 still
        // shows and Bg reads 0.9, so no step was taken. One frame later the tool is off myPos
        // again.
        Assert.Equal(drag.myPos, tool.transform.position);
        Assert.Equal(0, sprite.SortingOrder);
        Assert.True(released);
        Assert.Equal(new[] { 1f, 0.9f }, new[] { Alpha("Hole1"), Alpha("Bg") });
        Program.Frame();
        Assert.NotEqual(drag.myPos, tool.transform.position);
    }

    [Fact]
    public void IdleEffectsSwingBobAndBlink()
    {
        Load("MusicScene");
        GameObject needle = Placeholder<niddle>();
        GameObject tyre = Placeholder<tireb>();
        GameObject drop = Placeholder<drops>();
        GameObject arrow = Placeholder<DownArrowEffect>();
        tk2dSprite blink = Placeholder<blnking>().GetComponent<tk2dSprite>();
        List<float[]> seen = new List<float[]>();
        int blinks = 0;
        // 130 frames is about 2.2 s at Run's sixtieth-second frame. Each frame records the
        // needle's and tyre's z angle and the drop's and arrow's y, and counts a blink whenever
        // the sprite's alpha changed.
        for (int frame = 0; frame < 130; frame++)
        {
            float shown = blink.color.a;
            Program.Frame();
            blinks += blink.color.a != shown ? 1 : 0;
            seen.Add(new[] { needle.transform.eulerAngles.z, tyre.transform.eulerAngles.z, drop.transform.position.y, arrow.transform.position.y });
        }
        // The expected min and max per column, rounded to two places, are: needle -5 to 5, tyre
        // -15 to 15, drop -0.9 to 0 and arrow -0.2 to 0.
        Assert.Equal(new[] { -5f, 5f, -15f, 15f, -0.9f, 0f, -0.2f, 0f },
            Enumerable.Range(0, 4).SelectMany(i => new[] { MathF.Round(seen.Min(s => s[i]), 2), MathF.Round(seen.Max(s => s[i]), 2) }));
        Assert.InRange(blinks, 2, 130);
    }

    [Fact]
    public void PulseEffectsMoveToTheirSecondPulseAfterTheFirstPass()
    {
        Load("MusicScene");
        GameObject garbage = Placeholder<GarbagJally>();
        GameObject button = Placeholder<JallyEfectmy>();
        GameObject monster = Placeholder<Monstor>();
        GameObject repairPart = Placeholder<jellyforrepar>();
        // 0.75 s is 45 frames, past the first pulse, so each scale is checked against its second
        // pulse to one decimal place.
        Run(0.75f);
        Assert.Equal(1f, garbage.transform.localScale.y, 1);
        Assert.Equal(0.9f, button.transform.localScale.x, 1);
        Assert.Equal(1f, button.transform.localScale.y, 1);
        Assert.Equal(1f, monster.transform.localScale.x, 1);
        Assert.Equal(7f, repairPart.transform.localScale.y, 1);
    }

    [Fact]
    public void InterstitialsGoToAdMobWhenLoadedElseUnityAdsElseChartboostAndRemoveAdsStopsOnlyChartboost()
    {
        MobileAds.FillAds = true;
        AdsManager ads = new GameObject("TestAds").AddComponent<AdsManager>();
        ads.admob_app_id = "test-app";
        ads.admob_interstitial = "test-interstitial";
        // The ids are set before the first frame, and that frame prints the AdMob initialization
        // with the app id.
        Assert.Contains("AdMob: initialize test-app", Output(Program.Frame));
        try
        {
            // With an AdMob ad filled, the interstitial is shown first and the next one is loaded
            // after it, and neither fallback is called.
            string admob = Output(ads.Show_AdmobInterstitial);
            Assert.True(admob.IndexOf("AdMob: show interstitial") < admob.IndexOf("AdMob: load interstitial"));
            Assert.DoesNotContain("Unity Ads", admob);
            Assert.DoesNotContain("Chartboost", admob);

            MobileAds.FillAds = false;
            ads.Show_AdmobInterstitial();
            Advertisement.FillAds = true;
            // With AdMob empty and Unity Ads filled, Unity Ads shows the ad instead.
            string unity = Output(ads.Show_AdmobInterstitial);
            Assert.Contains("Unity Ads: show", unity);
            Assert.DoesNotContain("AdMob: show", unity);
            Assert.DoesNotContain("Chartboost", unity);

            Advertisement.FillAds = false;
            // With both empty, the Chartboost Default interstitial is shown.
            Assert.Contains("Chartboost: show interstitial Default", Output(ads.Show_AdmobInterstitial));

            // RemoveAds set to 1 silences Chartboost for both interstitial and rewarded calls, yet
            // Unity Ads still shows when filled.
            PlayerPrefs.SetInt("RemoveAds", 1);
            Assert.DoesNotContain("Chartboost", Output(ads.Show_AdmobInterstitial) + Output(ads.Show_Chartboost_Rewarded));
            Advertisement.FillAds = true;
            Assert.Contains("Unity Ads: show", Output(ads.Show_AdmobInterstitial));
        }
        finally
        {
            // Every one of these is static and seen by later tests, so each is reset even when an
            // assertion above fails.
            MobileAds.FillAds = false;
            Advertisement.FillAds = false;
            PlayerPrefs.SetInt("RemoveAds", 0);
            UnityEngine.Object.Destroy(ads.gameObject);
            Program.Frame();
        }
    }

    [Fact]
    public void RewardedVideoResultReachesItsCallbackAndTimeRunsAgainAfterwards()
    {
        Advertisement.FillAds = true;
        string shown;
        try
        {
            // FillAds is true only for this call and is reset in finally, so later tests see no
            // filled Unity ads.
            shown = Output(AdsManager.Instance.Show_Unity_Rewarded_Video);
        }
        finally
        {
            Advertisement.FillAds = false;
        }
        Assert.Contains("rewarded with extra fuel", shown);
        // Right after the reward, time and sound are stopped; the next frame restores timeScale 1
        // and unpauses audio.
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
        Program.Frame();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);

        // With no ad ready, the manager prints that it was not ready, and time stays at 1 after a
        // frame.
        Assert.Contains("Ad was not ready", Output(AdsManager.Instance.Show_Unity_Rewarded_Video));
        Program.Frame();
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ChartboostLogKeepsTheNewestTwentyAndANewBannerDestroysTheOneBefore()
    {
        AdsManager ads = AdsManager.Instance;
        // Eleven interstitial calls and one rewarded call overflow the log. It keeps only 20
        // entries, newest first, so index 0 is the rewarded failure.
        for (int i = 0; i < 11; i++)
        {
            ads.Show_Chartboost_Interstitial();
        }
        ads.Show_Chartboost_Rewarded();
        // delegateHistory is private, so it is read by reflection.
        List<string> log = (List<string>)typeof(AdsManager).GetField("delegateHistory", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ads);
        Assert.Equal(20, log.Count);
        Assert.StartsWith("didFailToLoadRewardedVideo", log[0]);

        string banner = Output(ads.Show_AdmobBanner);
        // The range starting at 0 requires the destroy line to be present and to come before the
        // new banner's load.
        Assert.InRange(banner.IndexOf("AdMob: destroy banner"), 0, banner.IndexOf("AdMob: load banner"));
    }
}
