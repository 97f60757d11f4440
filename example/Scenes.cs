using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the scenes, which are not here: each builder makes the objects that
/// the scripts find or are handed, as blank placeholders, and puts the scene's script on its object.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Program drags these in this order, ending with BusRepair1, and RepairingScene makes one tool
    /// for each, so both read this one list.
    /// </summary>
    public static readonly string[] RepairTools =
    {
        "BulitRemover", "BulitRemover1", "BulitRemover2", "CurshRemover", "CurshRemover1",
        "CurshRemover2", "DustRemover", "WaterPipe", "WaterRemover", "BusRepair1"
    };

    /// <summary>
    /// Application.LoadLevel throws for a name with no builder, so this must run before any scene
    /// loads; calling it again only replaces the builders.
    /// </summary>
    public static void Register()
    {
        Application.AddScene("Splash", Splash);
        Application.AddScene("MainMenu", MainMenu);
        Application.AddScene("RepairingScene", RepairingScene);
        Application.AddScene("BusFrontScene", BusFrontScene);
        Application.AddScene("BusCleaningScene", BusCleaningScene);
        Application.AddScene("WireScene", WireScene);
        Application.AddScene("MusicScene", MusicScene);
        Application.AddScene("TireScene", TireScene);
        Application.AddScene("CollerScene", CollerScene);
        Application.AddScene("FinalScene", FinalScene);
    }

    static void Splash()
    {
        // The ad stubs only log the ids they are given; whether an ad fills rests on their FillAds
        // flags, which no builder sets.
        Sprite("Splash", 1f).AddComponent<SplashScript>();
        AdsManager ads = new GameObject("AdsManager").AddComponent<AdsManager>();
        ads.admob_app_id = "admob-app-placeholder";
        ads.admob_banner = "admob-banner-placeholder";
        ads.admob_interstitial = "admob-interstitial-placeholder";
        ads.unity_id = "unity-ads-placeholder";
    }

    static void MainMenu()
    {
        Sprites(1f, "name", "play");
        Sprite("MenuPanel", 1f).AddComponent<MainMenu>();
    }

    static void RepairingScene()
    {
        Fields(Sprite("BusRepairPanel", 1f).AddComponent<Repair>(), false, "M2");
        foreach (string tool in RepairTools)
        {
            Tool(tool, 0f);
        }
        // Alpha 0 leaves an object active, so GameObject.Find still returns it, but invisible;
        // PressShown in Program waits for Next to reach alpha 1.
        Sprites(0f, "IndiCator", "IndiCator1", "IndiCator2", "IndiCator4", "IndiCator5", "IndiCator6", "IndiCator7", "FloorWater", "WaterDrop", "BusFront", "Next");
        for (int i = 1; i <= 19; i++)
        {
            Sprite("WaterDrop" + i, 0f);
        }
        Sprites(1f, "Hole1", "Hole2", "Hole4", "Mirror", "Mirror1", "Mirror2", "Dust");
        Sprites(0.9f, "Bg", "Bus");
        Particles("paani");
    }

    static void BusFrontScene()
    {
        Fields(Sprite("BusFrontPanel", 1f).AddComponent<BusFront>(), false, "M1");
        Tool("CrusherRemover", 0f);
        Sprites(1f, "BreakMirror", "BreakMirror1");
        Sprite("nextLevelButton", 0f);
    }

    static void BusCleaningScene()
    {
        BusCleaning cleaning = Sprite("BusCleaningPanel", 1f).AddComponent<BusCleaning>();
        Fields(cleaning, true, "MonstorL1", "MonstorL2", "MonstorL3");
        Fields(cleaning, false, "btton");
        Tool("L3", 1f);
        // Monsters and G tools stop at 12, matching Program's drags of G1 to G12, while bodies and
        // eyes run to 15: i = 13 makes only Body13 and Eyes13.
        for (int i = 1; i <= 15; i++)
        {
            if (i <= 12)
            {
                Fields(cleaning, true, "Monstor" + i);
                Tool("G" + i, 1f);
            }
            Sprites(0f, "Body" + i, "Eyes" + i);
        }
        Tool("Remover", 0f);
        Tool("Remover1", 0f);
        Sprites(1f, "BinClose", "Bin", "L1", "L2");
        Sprites(0f, "BinOpen", "nextLevelButton");
        Loading();
    }

    static void WireScene()
    {
        Wires wires = Sprite("WirePanel", 1f).AddComponent<Wires>();
        // Set directly rather than through Fields, so M2 stays active and findable at alpha 0
        // instead of being made inactive.
        wires.M2 = Sprite("M2", 0f);
        Fields(wires, false, "M3", "M4", "M5", "M6");
        Tool("Wirecover", 0f);
        Tool("Wirecover1", 0f);
        Tool("Wirecover2", 0f);
        Sprites(1f, "M1", "Mb1", "Mb31");
        Sprites(0f, "Mb2", "Mb32", "nextLevelButton");
        Sounds("currnt", "currnt1", "currnt3");
    }

    static void MusicScene()
    {
        musicScene music = Sprite("MusicPanel", 1f).AddComponent<musicScene>();
        Fields(music, false, "M1", "W");
        Fields(music, true, "Wire");
        // In this scene nextLevelButton is a sound at alpha 1, so the button Program waits on here
        // is nextLevelButton2.
        Sounds("nextLevelButton", "BusFrontPanelRepair");
        GameObject.Find("BusFrontPanelRepair").GetComponent<AudioSource>().Play();
        Sprite("nextLevelButton2", 0f);
    }

    static void TireScene()
    {
        Fields(Sprite("TirePanel", 1f).AddComponent<TireScript>(), false, "M1");
        Sprites(1f, "btn1", "btn2", "btn3", "btn4", "Stand1", "Stand2");
        Sprites(0f, "Tire1", "Tire2", "Tire3", "Tire4", "Tire5", "Tire6", "Tire7", "Tire8", "Grid", "nextLevelButton");
        Loading();
    }

    static void CollerScene()
    {
        Fields(Sprite("ColorPanel", 1f).AddComponent<ColorScripts>(), false, "M1");
        Sprites(1f, "btn1", "btn2", "btn3", "btn4");
        for (int i = 1; i <= 4; i++)
        {
            Tool("CollorPump" + i, 0f);
            Sprite("Bus" + i, 0f);
        }
        Sprites(0f, "Grid", "nextLevelButton");
        Particles("blueParticle", "YellowParticle", "JamnyParticle", "GreenParticle");
    }

    static void FinalScene()
    {
        Sprite("FinalPanel", 1f).AddComponent<FinalScene>();
        Sprite("Bus", 1f);
        Sprites(0f, "Home", "PlayAgain");
    }

    /// <summary>
    /// The panel, its next button and its fill bar, one of each for the scene's one loading stage.
    /// </summary>
    static void Loading()
    {
        Loadingpanal loading = Sprite("Loadingpanal", 1f).AddComponent<Loadingpanal>();
        // These are made inactive, so GameObject.Find gives null for LoadingNext until something
        // activates it, which is what Program waits for before pressing GoToNextLevel.
        loading.loadingpanel = new[] { Hidden("LoadingPanel") };
        loading.nextBtn = new[] { Hidden("LoadingNext") };
        loading.slowDownFillImg = new[] { Sprite("LoadingBar", 1f).AddComponent<Image>() };
    }

    static GameObject Sprite(string name, float alpha)
    {
        GameObject placeholder = new GameObject(name);
        placeholder.AddComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, alpha);
        return placeholder;
    }

    static void Sprites(float alpha, params string[] names)
    {
        foreach (string name in names)
        {
            Sprite(name, alpha);
        }
    }

    /// <summary>
    /// Alpha 1 but inactive: Find skips it, and components added to it later get no Awake until it
    /// is activated.
    /// </summary>
    static GameObject Hidden(string name)
    {
        GameObject placeholder = Sprite(name, 1f);
        placeholder.SetActive(false);
        return placeholder;
    }

    /// <summary>
    /// A tool with its sound, waiting in a tray outside every area that it can be dragged to.
    /// </summary>
    static void Tool(string name, float alpha)
    {
        // Drag in Program presses the tool at this position before moving the mouse to its target.
        GameObject tool = Sprite(name, alpha);
        tool.AddComponent<AudioSource>();
        tool.transform.position = new Vector3(5f, -4f, 0f);
    }

    static void Sounds(params string[] names)
    {
        foreach (string name in names)
        {
            Sprite(name, 1f).AddComponent<AudioSource>();
        }
    }

    static void Particles(params string[] names)
    {
        foreach (string name in names)
        {
            Sprite(name, 1f).AddComponent<ParticleSystem>();
        }
    }

    /// <summary>
    /// Points each named inspector field of the script at a placeholder of that name.
    /// </summary>
    static void Fields(MonoBehaviour script, bool active, params string[] names)
    {
        foreach (string name in names)
        {
            // Each name must be a public instance field whose type takes a GameObject: a missing
            // field makes GetField return null and the call throw, and a wrong type makes SetValue
            // throw.
            script.GetType().GetField(name).SetValue(script, active ? Sprite(name, 1f) : Hidden(name));
        }
    }
}
