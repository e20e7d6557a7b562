using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-ins and the PlayerPrefs file are shared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of ../shared/JOBS.md, then the rules they rest on. Each starts the game scene
/// as the start does, from cleared PlayerPrefs, and clicks as a player would.
/// </summary>
public class GameTests
{
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        Console.SetOut(output);
        // Cleared before Open so that FlagManager's Awake, run when the scene is built, finds no
        // saved flags.
        PlayerPrefs.DeleteAll();
        // Any previous test's objects stay live through Open's first frame and are removed at its
        // end, just before the game scene is built.
        Scenes.Open("game");
    }

    /// <summary>
    /// Read through Instance each time, so it follows the FlagManager of the scene opened last.
    /// </summary>
    static bool[] Flags => FlagManager.Instance.flags;
    static float RoomsX => Scenes.PanelRooms.transform.localPosition.x;
    static float ItemsX => Scenes.PanelItems.transform.localPosition.x;

    static void Click(params string[] buttons)
    {
        foreach (string button in buttons)
        {
            Assert.True(Scenes.Click(button), button);
        }
    }

    // The lines printed since the last call.
    string[] Said()
    {
        // TrimEntries strips the carriage return that WriteLine adds on Windows.
        string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        output.GetStringBuilder().Clear();
        return lines;
    }

    [Fact]
    public void SeaMusicStartsThenStops()
    {
        AudioSource sea = UnityEngine.Object.FindObjectOfType<Moves>().Umi_BGM;
        Click("UMIbgmPlay");
        Assert.True(sea.isPlaying);
        Click("UMIbgmStop");
        Assert.False(sea.isPlaying);
    }

    [Fact]
    public void SavedFlagsComeBackAtTheNextStart()
    {
        Click("Item1get1no25", "Save");
        Assert.Equal(1, PlayerPrefs.GetInt("flag001"));
        // Zero whether the key was written as 0 or is missing, since GetInt falls back to 0.
        Assert.Equal(0, PlayerPrefs.GetInt("flag002"));

        // Reopening runs FlagManager's Awake again, so these flags hold only if they are read back
        // from the file.
        Scenes.Open("game");
        Assert.True(Flags[1] && Flags[78] && Flags[11]);
        Assert.True(Scenes.Waku[0].activeSelf);
    }

    [Fact]
    public void RoomsFollowTheButtonAndTheFlags()
    {
        Click("STAGE045");
        Assert.Equal(-110000f, RoomsX);
        Click("Idou09no25");
        Assert.Equal(-105000f, RoomsX);
        Click("Item1get1no25", "STAGE001", "Idou09no25");
        Assert.Equal(-110000f, RoomsX);

        // Empties earlier output so the next Said holds exactly that click's lines.
        Said();
        Click("Idou12no25");
        // Comparing the whole array means the click printed this one line and nothing else.
        Assert.Equal(new[] { "AudioManager plays se5 once" }, Said());
        Assert.Equal(-110000f, RoomsX);
    }

    [Fact]
    public void PickingUpHoldsTheItemAndShowsIt()
    {
        Click("ITEM5_1");
        Said();
        Click("Item1get1no25");
        Assert.True(Flags[1] && Flags[78] && Flags[11]);
        Assert.True(Scenes.Waku[0].activeSelf);
        Assert.Equal(0f, ItemsX);
        Assert.Equal(-110000f, RoomsX);
        Assert.Contains("AudioManager plays se1 once", Said());
    }

    [Fact]
    public void UsingAnItemUpHidesItsFrameAndWithoutItFails()
    {
        Click("Item3get1no25");
        Said();
        Click("Item3use2no25");
        Assert.True(Flags[23] && Flags[111]);
        Assert.False(Flags[13]);
        Assert.False(Scenes.Waku[2].activeSelf);
        Assert.Equal(-52500f, RoomsX);
        Assert.Contains("AudioManager plays se4 once", Said());

        Click("Item1use1no25");
        Assert.Contains("AudioManager plays se11 once", Said());
        Assert.Equal(-52500f, RoomsX);
    }

    [Fact]
    public void LookingFollowsTheItemsStage()
    {
        Click("Item2get3no25", "ITEM1_1", "OpenItem2");
        Assert.Equal(7500f, ItemsX);
        Click("Item2get2no25", "ITEM1_1", "OpenItem2");
        Assert.Equal(10000f, ItemsX);
        Click("Item2get1no25", "ITEM1_1", "OpenItem2");
        Assert.Equal(12500f, ItemsX);

        Click("OpenItem1");
        Assert.Equal(12500f, ItemsX);
    }

    [Fact]
    public void EndingHidesBannersThenLoadsAfterTheFade()
    {
        Said();
        Click("GameEnding1");
        string[] said = Said();
        Assert.Contains("banner Top hidden", said);
        Assert.Contains("banner Bottom hidden", said);
        Assert.Contains("banner Center hidden", said);
        Assert.Contains("AudioManager plays se12 once", said);
        // False means that after the ending click no live component declares a public STAGE002
        // method.
        Assert.False(Scenes.Click("STAGE002"));

        // 2.8 s runs 90 frames of 1/32 s and 0.2 s runs 7 more, so the load must land within those
        // 7 frames.
        Engine.Pass(2.8f);
        Assert.DoesNotContain("scene ending1 loaded", Said());
        Engine.Pass(0.2f);
        Assert.Contains("scene ending1 loaded", Said());
    }

    [Fact]
    public void EndingScreenCoverGoesAfterSixSeconds()
    {
        Scenes.Open("ending1");
        Engine.Pass(5f);
        Assert.False(Scenes.Cover1 == null);
        Engine.Pass(1f);
        Assert.True(Scenes.Cover1 == null);
    }

    [Fact]
    public void EndingLinksOpenTheirPages()
    {
        Scenes.Open("ending2");
        Said();
        Click("OnFollow", "OnReview", "AppGame");
        // Distinct over the lines means these clicks opened three different http pages.
        Assert.Equal(3, Said().Where(line => line.StartsWith("page opened: http")).Distinct().Count());
    }

    [Fact]
    public void BackToTitleHidesBannersThenLoads()
    {
        Scenes.Open("ending1");
        Said();
        Click("OnTitle");
        // Order matters: top before bottom, with no other line in that click's frame.
        Assert.Equal(new[] { "banner Top hidden", "banner Bottom hidden" }, Said());
        Engine.Pass(3f);
        Assert.Contains("scene title loaded", Said());
    }

    [Fact]
    public void AnItemGivenBackIsHeldAgainAndAOnceOnlyPickUpGivesOnce()
    {
        Click("Item1get1no25", "Item1use3no25");
        Assert.False(Scenes.Waku[0].activeSelf);
        Click("Item1get2no25");
        Assert.True(Flags[11]);
        Assert.True(Scenes.Waku[0].activeSelf);

        Click("Item4get1no25");
        Said();
        Click("Item4get1no25");
        Assert.DoesNotContain("AudioManager plays se1 once", Said());
        Assert.True(Flags[14]);
    }

    [Fact]
    public void AnExitWhoseFlagsMatchNoBranchStays()
    {
        Click("Item3get2no25", "STAGE001", "Idou07no25");
        // 0 is the rooms panel's start position, since a new Transform's local position is all
        // zeros.
        Assert.Equal(0f, RoomsX);
    }
}
