using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: loads the splash scene and plays one round as a player would, running frames between
/// actions, until the game is back on its main menu.
/// </summary>
public static class Program
{
    static string sceneShown;

    public static int Main()
    {
        Scenes.Register();
        SceneManager.LoadScene("Splash");
        try
        {
            PlayRound();
        }
        catch (TimeoutException e)
        {
            Console.WriteLine("Stopped: " + e.Message);
            return 1;
        }
        return 0;
    }

    static void PlayRound()
    {
        WaitForScene("MainMenu");
        WaitFor(() => GameObject.Find("play").GetComponent<niddle>() != null, "the menu's intro to end");
        Press("MenuPanel", "nextbtton");

        WaitForScene("RepairingScene");
        foreach (string tool in Scenes.RepairTools)
        {
            Drag(tool, tool == "BusRepair1" ? 2f : -1f, 0f);
        }
        PressShown("Next", "BusRepairPanel", "nextbtton");

        WaitForScene("BusFrontScene");
        Drag("CrusherRemover", 0f, 1f);
        PressShown("nextLevelButton", "BusFrontPanel", "nextbtton");

        WaitForScene("BusCleaningScene");
        Drag("L3", 1f, -2.6f);
        for (int i = 1; i <= 12; i++)
        {
            Drag("G" + i, 1f, -2.6f);
        }
        Drag("Remover", -2f, -1.5f);
        Drag("Remover1", 2f, 0f);
        PressShown("nextLevelButton", "BusCleaningPanel", "nextbtton");
        WaitFor(() => GameObject.Find("LoadingNext") != null, "the loading panel's next button");
        Press("BusCleaningPanel", "GoToNextLevel");

        WaitForScene("WireScene");
        Drag("Wirecover", 0f, 2f);
        Drag("Wirecover1", 1f, 0.5f);
        Drag("Wirecover2", 1f, -1f);
        PressShown("nextLevelButton", "WirePanel", "nextbtton");

        WaitForScene("MusicScene");
        Press("MusicPanel", "NextActive");
        PressShown("nextLevelButton2", "MusicPanel", "nextbtton");

        WaitForScene("TireScene");
        Press("TirePanel", "TireActive2");
        PressShown("nextLevelButton", "TirePanel", "nextbtton");
        WaitFor(() => GameObject.Find("LoadingNext") != null, "the loading panel's next button");
        Press("TirePanel", "GoToNextLevel");

        WaitForScene("CollerScene");
        Press("ColorPanel", "BlueQuadActive");
        Drag("CollorPump1", 0f, -0.5f);
        PressShown("nextLevelButton", "ColorPanel", "nextbtton");

        WaitForScene("FinalScene");
        PressShown("Home", "FinalPanel", "nextbtton");
        WaitForScene("MainMenu");
    }

    /// <summary>
    /// Runs one frame, and tells of the scene when a new one has loaded.
    /// </summary>
    public static void Frame()
    {
        Application.RunFrame();
        if (Application.loadedLevelName != sceneShown)
        {
            sceneShown = Application.loadedLevelName;
            Console.WriteLine("Scene loaded: " + sceneShown);
        }
    }

    /// <summary>
    /// Runs frames until the step comes; a minute of game time without it stops the round.
    /// </summary>
    public static void WaitFor(Func<bool> done, string what)
    {
        for (int frames = 0; !done(); frames++)
        {
            if (frames == 3600)
            {
                throw new TimeoutException("waited in vain for " + what + " in " + Application.loadedLevelName);
            }
            Frame();
        }
    }

    /// <summary>
    /// Waits for the scene to load and runs its first frame, in which its scripts start.
    /// </summary>
    public static void WaitForScene(string scene)
    {
        WaitFor(() => Application.loadedLevelName == scene, scene + " to load");
        Frame();
    }

    /// <summary>
    /// A button's press calls the method that the button names on the scene's script.
    /// </summary>
    public static void Press(string scriptObject, string method)
    {
        GameObject.Find(scriptObject).SendMessage(method);
    }

    static void PressShown(string button, string scriptObject, string method)
    {
        WaitFor(() => GameObject.Find(button).GetComponent<tk2dSprite>().color.a == 1f, button + " to show");
        Press(scriptObject, method);
    }

    /// <summary>
    /// Presses the tool where it stands and holds it at (x, y) until its step ends.
    /// </summary>
    public static void Drag(string tool, float x, float y)
    {
        WaitFor(() => GameObject.Find(tool).GetComponent<DragTool>() != null, tool + " to be ready");
        Frame();
        GameObject held = GameObject.Find(tool);
        Input.mousePosition = held.transform.position;
        held.SendMessage("OnMouseDown");
        Input.mousePosition = new Vector3(x, y, 0f);
        WaitFor(() =>
        {
            if (held.GetComponent<DragTool>() == null)
            {
                return true;
            }
            held.SendMessage("OnMouseDrag");
            return false;
        }, tool + "'s step to end");
        held.SendMessage("OnMouseUp");
    }
}
