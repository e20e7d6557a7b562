// The start: plays the game from typed commands, one a line. A button's name clicks it, "wait N"
// lets N seconds pass, and the end of input ends the program. After each command it prints what
// changed on the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Last printed value for each key; Report prints only keys that are new or changed, then replaces
// this map whole.
Dictionary<string, string> shown = new Dictionary<string, string>();
Scenes.Open("game");
// Sized once Open has built the game scene and its FlagManager; it starts all false, so the first
// Report lists every saved flag as set.
bool[] flagsShown = new bool[FlagManager.Instance.flags.Length];
Report();
string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0)
    {
        continue;
    }
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Invariant culture parses "0.1" alike in every locale; Pass runs 1/32 s frames while less
    // time has passed, so "wait 0.1" runs 4 frames.
    if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
    {
        Engine.Pass(seconds);
    }
    else if (!Scenes.Click(line))
    {
        Console.WriteLine(line + ": no live component has this button");
        continue;
    }
    Report();
}

void Report()
{
    Dictionary<string, string> now = new Dictionary<string, string>();
    // Once an ending loads, the destroyed game objects compare equal to null and these keys drop
    // out.
    if (Scenes.PanelRooms != null)
    {
        now["PanelRooms x"] = Scenes.PanelRooms.transform.localPosition.x.ToString(CultureInfo.InvariantCulture);
        now["PanelItems x"] = Scenes.PanelItems.transform.localPosition.x.ToString(CultureInfo.InvariantCulture);
        now["frames shown"] = string.Join(" ", Scenes.Waku.Where(w => w.activeSelf).Select(w => w.name));
    }
    if (UnityEngine.Object.FindObjectOfType<MoveEnd>() != null)
    {
        now["Cover1"] = Scenes.Cover1 != null ? "there" : "gone";
    }
    foreach (KeyValuePair<string, string> item in now.Where(item => !shown.TryGetValue(item.Key, out string before) || before != item.Value))
    {
        Console.WriteLine(item.Key + ": " + item.Value);
    }
    shown = now;

    // No FlagManager is live in an ending scene, so the last array stands in and nothing is
    // reported.
    bool[] flags = FlagManager.Instance != null ? FlagManager.Instance.flags : flagsShown;
    Flags("flags set", i => flags[i] && !flagsShown[i]);
    Flags("flags cleared", i => !flags[i] && flagsShown[i]);
    // Cloned because flags is FlagManager's live array; keeping the reference would hide later
    // changes.
    flagsShown = (bool[])flags.Clone();
}

void Flags(string label, Func<int, bool> changed)
{
    int[] numbers = Enumerable.Range(0, flagsShown.Length).Where(changed).ToArray();
    if (numbers.Length > 0)
    {
        Console.WriteLine(label + ": " + string.Join(" ", numbers));
    }
}
