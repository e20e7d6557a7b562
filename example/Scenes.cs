using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The engine's part: builds each scene as its scene file would, and turns a button's name into
/// its click. The start and the tests both go through here.
/// </summary>
public static class Scenes
{
    // What the start shows of the scene.
    public static GameObject PanelRooms, PanelItems, Cover1;
    public static GameObject[] Waku;

    static Scenes()
    {
        SceneManager.sceneLoaded += Build;
    }

    // Loads a scene as the engine does at the start, and runs its first frame.
    public static void Open(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Frame();
        Engine.Frame();
    }

    // Calls the public method of that name on a live component of the scene, as a button's click
    // would, then runs a frame. False when no live component has it.
    public static bool Click(string button)
    {
        foreach (MonoBehaviour component in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>())
        {
            MethodInfo method = component.GetType().GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(component, null);
                Engine.Frame();
                return true;
            }
        }
        return false;
    }

    static void Build(string scene)
    {
        if (scene == "game")
        {
            Game();
        }
        else if (scene == "ending1" || scene == "ending2")
        {
            Ending();
        }
        else
        {
            Console.WriteLine("scene " + scene + " has no scripts in this code");
        }
    }

    static void Game()
    {
        PanelRooms = new GameObject("PanelRooms");
        PanelItems = new GameObject("PanelItems");
        Waku = Enumerable.Range(1, 10).Select(n => new GameObject("Waku" + n)).ToArray();

        GameObject canvas = new GameObject("Canvas");
        Moves moves = canvas.AddComponent<Moves>();
        moves.Umi_BGM = new GameObject("Umi_BGM").AddComponent<AudioSource>();
        moves.Umi_BGM.clip = new AudioClip("umi");
        moves.PanelRooms = PanelRooms;
        moves.PanelItems = PanelItems;
        for (int n = 1; n <= 10; n++)
        {
            typeof(Moves).GetField("Waku" + n).SetValue(moves, Waku[n - 1]);
        }
        canvas.AddComponent<MoveAboutItems>().PanelItems = PanelItems;

        new GameObject("FlagManager").AddComponent<FlagManager>();
        AudioManager audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        audio.audioSourceSE = audio.gameObject.AddComponent<AudioSource>();
        audio.audioClipSE = Enumerable.Range(0, 34).Select(i => new AudioClip("se" + i)).ToArray();
        new GameObject("FadeManager").AddComponent<FadeManager>();
        new GameObject("AdmobHeader").AddComponent<AdmobHeader>();
        new GameObject("AdmobFooter").AddComponent<AdmobFooter>();
        new GameObject("Daiarogu").AddComponent<Daiarogu>();
    }

    static void Ending()
    {
        Cover1 = new GameObject("Cover1");
        new GameObject("Canvas").AddComponent<MoveEnd>().Cover1 = Cover1;
        new GameObject("FadeManager").AddComponent<FadeManager>();
    }
}
