/*
 * Runs a flag-driven game flow out of one component. Its public methods read and write the shared
 * boolean array FlagManager.Instance.flags, play numbered sound effects through AudioManager, and
 * pick what is on screen by setting the local x of two panels. Items 1 to 10 each use three flags:
 * flags[n] is set on pickup, flags[20+n] when the item is spent, and Update derives flags[10+n]
 * from those two every frame and shows or hides the matching Waku frame. Movement methods choose a
 * room from progress flags. Item methods test that the item is held and that a progress flag is
 * set before they change flags. Save copies every flag into PlayerPrefs, and the two ending
 * methods hide banners, request a scene load and remove this component.
 */
using UnityEngine;

/// <summary>
/// All game state here lives in FlagManager.Instance.flags, so that array must have more than 134
/// entries, 134 being the highest index read or written. Most methods act only when their flag test
/// passes; some fall back to a sound alone, others do nothing at all.
/// </summary>
public class Moves : MonoBehaviour
{
    public AudioSource Umi_BGM;

    // 共通の場所
    public GameObject PanelRooms;
    /// <summary>
    /// Only its local x is ever set, by the ITEM helpers, with offsets from 0 up to 82500 in steps
    /// of 2500. PanelRooms is moved the same way by the STAGE helpers, but toward negative x.
    /// </summary>
    public GameObject PanelItems;

    // 枠
    public GameObject Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10;

    // 所持: item N is held while picked up and not used up, and its frame shows while it is held
    void Update()
    {
        // The array is rebuilt each frame so that index n-1 pairs with item n. All ten Waku fields
        // must be assigned, because every one of them is dereferenced on each run.
        GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
        for (int n = 1; n <= 10; n++)
        {
            // Any write to flags[11] to flags[20] made elsewhere lasts only until this line runs
            // again, so the lasting state is in flags[1..10] and flags[21..30]. Example: flags[1]
            // true and flags[21] false give flags[11] true and show Waku1. When a use method then
            // sets flags[21], this line keeps flags[11] false from then on.
            FlagManager.Instance.flags[10 + n] = FlagManager.Instance.flags[n] && !FlagManager.Instance.flags[20 + n];
            // The WakuN.SetActive(false) calls in the use methods set the same value this line
            // will set on its next run; they only make the change take effect sooner.
            waku[n - 1].SetActive(FlagManager.Instance.flags[10 + n]);
        }
    }

    // BGM再生停止法則
    public void UMIbgmPlay()
    {
        // AudioSource.Play starts the clip from the beginning, even if it is already playing.
        Umi_BGM.Play();
    }

    /// <summary>
    /// Stop resets the playback position, so a later UMIbgmPlay starts the clip over instead of
    /// resuming it.
    /// </summary>
    public void UMIbgmStop()
    {
        Umi_BGM.Stop();
    }

    // セーブ
    public void Save()
    {
        // flags配列のサイズに応じてループ
        for (int i = 0; i < FlagManager.Instance.flags.Length; i++)
        {
            // フラグ番号を3桁の文字列に変換（例: 1 -> "001", 2 -> "002"）
            string flagKey = string.Format("flag{0:D3}", i);
            
            // フラグの値をセーブ（1 または 0）
            PlayerPrefs.SetInt(flagKey, FlagManager.Instance.flags[i] ? 1 : 0);
        }
    }

// 移動------------------------------------------------------

    // LRboxno25
    public void LRboxno25()
    {
        // flags[108] is set by Item6use3no48, Item9use2no50 or Item10use1no25. Once any of them
        // has run, this plays sound 7 and then sound 4 and shows STAGE083; before that it plays
        // only sound 7 and shows STAGE077.
        if (FlagManager.Instance.flags[108])
        {
            // SE
            AudioManager.Instance.PlaySE(7);

            // SE
            AudioManager.Instance.PlaySE(4);

            STAGE083();
        }
        else
        {
            // SE
            AudioManager.Instance.PlaySE(7);

            // 締切テープ
            STAGE077();
        }
    }

    /// <summary>
    /// Switches the item panel only, never the room. flags[105] is set by Item8get1no25 and cleared
    /// by Item8use1no25, so ITEM7_3 is shown between those two calls and ITEM7_2 at other times.
    /// </summary>
    public void Idou01no25()
    {
        if (FlagManager.Instance.flags[105])
        {
            ITEM7_3();
        }
        else
        {
            ITEM7_2();
        }
    }

    /// <summary>
    /// This is the only place flags[107] is set. Item9use1no25 and Item10use4no50 require it, and
    /// Item10use3no50 requires it to be clear. It can be set only after Item8use2no25 has set
    /// flags[106]; without that flag the call does nothing, not even a sound.
    /// </summary>
    public void Idou02no25()
    {
        if (FlagManager.Instance.flags[106])
        {
            FlagManager.Instance.flags[107] = true;

            ITEM9_2();

            // SE
            AudioManager.Instance.PlaySE(9);
        }
    }

    /// <summary>
    /// Item panel only, with no flag changes: ITEM9_4 while flags[106] is set, ITEM9_3 otherwise.
    /// </summary>
    public void Idou03no25()
    {
        if (FlagManager.Instance.flags[106])
        {
            ITEM9_4();
        }
        else
        {
            ITEM9_3();
        }
    }

    /// <summary>
    /// Runs with no condition. It clears flags[107], undoing Idou02no25, and shows ITEM9_1 whatever
    /// flags[106] holds.
    /// </summary>
    public void Idou04no25()
    {
        FlagManager.Instance.flags[107] = false;

        ITEM9_1();
    }

    /// <summary>
    /// Works like Idou03no25 but also clears flags[107] when flags[106] is set. When flags[106] is
    /// clear, flags[107] is left alone. Example: after Item10use4no50, flags[106] is false and
    /// flags[107] is still true, so this call shows ITEM9_3 and flags[107] stays set.
    /// </summary>
    public void Idou05no25()
    {
        if (FlagManager.Instance.flags[106])
        {
            FlagManager.Instance.flags[107] = false;
            ITEM9_4();
        }
        else
        {
            ITEM9_3();
        }
    }

    /// <summary>
    /// Always plays sound 7 and moves to STAGE007. Setting flags[109] is its only lasting effect,
    /// and repeat calls leave that flag set.
    /// </summary>
    public void Idou06no25()
    {
        FlagManager.Instance.flags[109] = true;

        // SE
        AudioManager.Instance.PlaySE(7);

        // 古びた人形店
        STAGE007();
    }

    public void Idou07no25()
    {
        // Cases in order: 111 and 84 both set gives STAGE023, 111 without 84 gives STAGE022, and
        // neither gives STAGE021. With 84 set and 111 clear, no branch matches and the room stays
        // where it is. flags[111] comes from Item3use2no25 or Item10use3no50; flags[84] comes from
        // Item3get2no25.
        if (FlagManager.Instance.flags[111] && FlagManager.Instance.flags[84])
        {
            // 山の旧邸
            STAGE023();
        }
        else if (FlagManager.Instance.flags[111] && !FlagManager.Instance.flags[84])
        {
            // 山の祈り場
            STAGE022();
        }
        else if (!FlagManager.Instance.flags[111] && !FlagManager.Instance.flags[84])
        {
            // 山の修験所
            STAGE021();
        }
    }

    public void Idou08no25()
    {
        // Both branches play sound 17 after the move. flags[82], set by Item2get1no25, selects
        // STAGE035 over STAGE034, which carries the same label.
        if (FlagManager.Instance.flags[82])
        {
            // 山道
            STAGE035();

            // SE
            AudioManager.Instance.PlaySE(17);
        }
        else
        {
            // 山道
            STAGE034();

            // SE
            AudioManager.Instance.PlaySE(17);
        }
    }

    public void Idou09no25()
    {
        // flags[78] is set by Item1get1no25, which also moves to STAGE045 itself. Idou23no25 picks
        // between the same two rooms on the same flag.
        if (FlagManager.Instance.flags[78])
        {
            // 奥戸
            STAGE045();
        }
        else
        {
            // 奥戸
            STAGE043();
        }
    }

    public void Idou10no25()
    {
        // flags[113] is set by Item10use2no25. Sound 18 plays after either move.
        if (FlagManager.Instance.flags[113])
        {
            // 赤屋の中
            STAGE039();

            // SE
            AudioManager.Instance.PlaySE(18);
        }
        else
        {
            // 赤屋
            STAGE038();

            // SE
            AudioManager.Instance.PlaySE(18);
        }
    }

    public void Idou11no25()
    {
        // flags[114] is set by Item4use1no25. Sound 18 plays after either move.
        if (FlagManager.Instance.flags[114])
        {
            // 廃れた人物画
            STAGE042();

            // SE
            AudioManager.Instance.PlaySE(18);
        }
        else
        {
            // 外側
            STAGE041();

            // SE
            AudioManager.Instance.PlaySE(18);
        }
    }

    public void Idou12no25()
    {
        // Both flags are needed: 113 from Item10use2no25 and 114 from Item4use1no25. Example: with
        // 113 set and 114 clear, only sound 5 plays and the room does not change.
        if (FlagManager.Instance.flags[113] && FlagManager.Instance.flags[114])
        {
            // 後戸の建具
            STAGE044();

            // SE
            AudioManager.Instance.PlaySE(4);
        }
        else
        {
            // SE
            AudioManager.Instance.PlaySE(5);
        }
    }

    public void Idou13no25()
    {
        // flags[110] is set only by Item1use2no25, which moves to STAGE027 itself in the same
        // call.
        if (FlagManager.Instance.flags[110])
        {
            // 後戸の製紙所
            STAGE027();
        }
        else
        {
            // 簀巻き製紙所
            STAGE026();
        }
    }

    public void Idou14no25()
    {
        // flags[90] comes from Item7get1no25. Sound 20 follows either move.
        if (FlagManager.Instance.flags[90])
        {
            STAGE052();

            // SE
            AudioManager.Instance.PlaySE(20);
        }
        else
        {
            STAGE051();

            // SE
            AudioManager.Instance.PlaySE(20);
        }
    }

    public void Idou15no25()
    {
        // flags[81] comes from Item2get2no25. Only the STAGE057 path plays a sound.
        if (FlagManager.Instance.flags[81])
        {
            // 撤去のお仕事
            STAGE057();

            // SE
            AudioManager.Instance.PlaySE(21);
        }
        else
        {
            // 古びた銭湯
            STAGE055();
        }
    }

    public void Idou16no25()
    {
        // flags[87] comes from Item5get1no25. Sound 17 follows either move.
        if (FlagManager.Instance.flags[87])
        {
            // 後戸の調合室
            STAGE060();

            // SE
            AudioManager.Instance.PlaySE(17);
        }
        else
        {
            // 裏軒
            STAGE059();

            // SE
            AudioManager.Instance.PlaySE(17);
        }
    }

    public void Idou17no25()
    {
        // The branches are tested top down, and each later one relies on the earlier ones being
        // false. Example: 116 and 117 set with 112 clear gives STAGE066. With 116 clear and 117
        // set, no branch matches and nothing happens. Sources: 116 from Item4use2no25, 117 from
        // Item5use1no25, 112 from Item2use1no25 or Item6use2no50, and 88 from Item5get2no25 or
        // Item6get2no50.
        if (FlagManager.Instance.flags[116] && FlagManager.Instance.flags[117] && FlagManager.Instance.flags[112] && FlagManager.Instance.flags[88])
        {
            // 廃れた版画店
            STAGE068();
        }
        else if (FlagManager.Instance.flags[116] && FlagManager.Instance.flags[117] && FlagManager.Instance.flags[112] && !FlagManager.Instance.flags[88])
        {
            // 廃れた製網所
            STAGE067();
        }
        else if (FlagManager.Instance.flags[116] && FlagManager.Instance.flags[117] && !FlagManager.Instance.flags[112])
        {
            // 廃れた日用品店
            STAGE066();
        }
        else if (FlagManager.Instance.flags[116] && !FlagManager.Instance.flags[117])
        {
            // 廃れた象嵌店
            STAGE065();
        }
        else if (!FlagManager.Instance.flags[116] && !FlagManager.Instance.flags[117])
        {
            // 秘境
            STAGE064();
        }
    }

    public void Idou18no25()
    {
        // flags[118] comes from Item5use2no25 and flags[92] from Item9get2no25. With 92 set but
        // 118 clear, no branch matches and the room stays put.
        if (FlagManager.Instance.flags[118] && FlagManager.Instance.flags[92])
        {
            // 廃れた織物店
            STAGE075();
        }
        else if (FlagManager.Instance.flags[118] && !FlagManager.Instance.flags[92])
        {
            // 廃れた木工所
            STAGE074();
        }
        else if (!FlagManager.Instance.flags[118] && !FlagManager.Instance.flags[92])
        {
            // 棄てられた鉱石店
            STAGE073();
        }
    }

    public void Idou19no25()
    {
        // flags[80] comes from Item2get3no25. The sound plays only on the STAGE084 path.
        if (FlagManager.Instance.flags[80])
        {
            // 難産のお仕事
            STAGE084();

            // SE
            AudioManager.Instance.PlaySE(21);
        }
        else
        {
            // 締切テープ
            STAGE077();
        }
    }

    public void Idou20no25()
    {
        // flags[95] comes from Item10get3no25. Sound 26 plays only on that path.
        if (FlagManager.Instance.flags[95])
        {
            // 後戸の銅の歯車店
            STAGE100();

            // SE
            AudioManager.Instance.PlaySE(26);
        }
        else
        {
            STAGE093();
        }
    }

    public void Idou21no25()
    {
        // flags[89] comes from Item6get1no25 or Item7get2no50. Sound 21 plays only on the STAGE111
        // path.
        if (FlagManager.Instance.flags[89])
        {
            // 打ち上げたプロポリス
            STAGE111();

            // SE
            AudioManager.Instance.PlaySE(21);
        }
        else
        {
            // 打ち上げられたパブ
            STAGE109();
        }
    }

    public void Idou22no25()
    {
        // flags[93] comes from Item9get1no50 or Item10get1no25, and flags[108] from the methods
        // listed at LRboxno25. With 108 set and 93 clear, no branch matches.
        if (FlagManager.Instance.flags[93] && FlagManager.Instance.flags[108])
        {
            // 球の円錐机
            STAGE006();
        }
        else if (FlagManager.Instance.flags[93] && !FlagManager.Instance.flags[108])
        {
            // 古びた古道具店
            STAGE005();
        }
        else if (!FlagManager.Instance.flags[93] && !FlagManager.Instance.flags[108])
        {
            // 匂い立つ古道具店
            STAGE004();
        }
    }

    public void Idou23no25()
    {
        if (FlagManager.Instance.flags[78])
        {
            // 奥戸
            STAGE045();
        }
        else
        {
            // 奥戸
            STAGE043();
        }
    }

// アイテム使用-----------------------------------------------

    // Item1use
    public void Item1use1no25()
    {
        // flags[11] here is the held state that Update last computed. The !flags[79] test stops
        // this working once Item1get2no25 or Item1get3no49 has run. Every failing case plays sound
        // 11 instead.
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && !FlagManager.Instance.flags[79])
        {
            // SE
            AudioManager.Instance.PlaySE(4);

            // 球の円錐机
            STAGE003();
        }
        else
        {
            // SE
            AudioManager.Instance.PlaySE(11);
        }
    }

    public void Item1use2no25()
    {
        // flags[79] comes from Item1get2no25 or Item1get3no49. If item 1 is not held or that flag
        // is clear, the call is silent.
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[79])
        {
            // Spends item 1. Setting flags[21] makes Update keep flags[11] false, so clearing
            // flags[11] and hiding Waku1 below only bring the change forward. flags[110] sends
            // Idou13no25 to STAGE027 from now on.
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[110] = true;
            FlagManager.Instance.flags[11] = false;
            
            // SE
            AudioManager.Instance.PlaySE(6);
            
            Waku1.SetActive(false);
            
            // 後戸の製紙所
            STAGE027();
        }
    }

    public void Item1use3no25()
    {

        // The flags[121] tests come first, so once item 1 has been spent here, later calls move
        // rooms instead of spending again. Worked case: a first call with 11 and 78 set spends the
        // item and plays sound 4 without moving. A second call with 79 clear goes to STAGE101, or
        // to STAGE102 once 79 is set.
        if (FlagManager.Instance.flags[121] && FlagManager.Instance.flags[79])
        {
            // SE
            AudioManager.Instance.PlaySE(27);

            // 後戸の燕刃小刀(つばめがたなナイフ)掲示室
            STAGE102();
        }
        else if (FlagManager.Instance.flags[121] && !FlagManager.Instance.flags[79])
        {
            // SE
            AudioManager.Instance.PlaySE(27);

            // 後戸の噴水
            STAGE101();
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78])
        {
            // Spending here does not change the room; only the next call moves.
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[121] = true;
            FlagManager.Instance.flags[11] = false;

            // SE
            AudioManager.Instance.PlaySE(4);

            Waku1.SetActive(false);
        }
        else
        {
            // SE
            AudioManager.Instance.PlaySE(25);
        }
    }

    public void Item1use4no49()
    {
        // flags[134] makes this one-shot: it is set in the same step that spends item 1, and
        // nothing in this class clears it. Failing calls make no sound.
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[80] && !FlagManager.Instance.flags[134])
        {
            // SE
            AudioManager.Instance.PlaySE(4);

            FlagManager.Instance.flags[134] = true;
            FlagManager.Instance.flags[21] = true;
            FlagManager.Instance.flags[11] = false;
            
            Waku1.SetActive(false);
        }
    }

    // Item1get
    public void Item1get1no25()
    {
        // Setting flags[1] marks item 1 as picked up, so Update turns on flags[11] and Waku1 at
        // its next run as long as flags[21] is clear. flags[78] enables Item1use1no25 and
        // Item1use3no25 and sends Idou09no25 and Idou23no25 to STAGE045.
        FlagManager.Instance.flags[78] = true;
        FlagManager.Instance.flags[1] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM1_1();

        // 奥戸
        STAGE045();
    }

    public void Item1get2no25()
    {
        // Clearing flags[21] puts item 1 back in hand after it was spent, provided flags[1] is
        // still set. flags[79] enables Item1use2no25 and blocks Item1use1no25. There is no guard,
        // so repeat calls replay the sound and the moves.
        FlagManager.Instance.flags[79] = true;
        FlagManager.Instance.flags[21] = false;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM1_2();

        STAGE102();
    }

    public void Item1get3no49()
    {
        // Same flag effect as Item1get2no25; the two writes are independent, so their order does
        // not matter. Only the room shown differs.
        FlagManager.Instance.flags[21] = false;
        FlagManager.Instance.flags[79] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM1_2();

        // 撤去のお仕事
        STAGE057();
    }

    public void Item2use1no25()
    {
        // Once flags[112] is set, here or by Item6use2no50, the call only moves to STAGE025. Item
        // 2 is spent only on the first call where it is held and flags[81] is set; otherwise sound
        // 11 plays.
        if (FlagManager.Instance.flags[112])
        {
            // 水に浸された製紙所
            STAGE025();

            // SE
            AudioManager.Instance.PlaySE(12);
        }
        else if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[81])
        {
            FlagManager.Instance.flags[112] = true;
            FlagManager.Instance.flags[22] = true;
            FlagManager.Instance.flags[12] = false;
            
            // SE
            AudioManager.Instance.PlaySE(4);
            
            Waku2.SetActive(false);
        }
        else
        {
            // SE
            AudioManager.Instance.PlaySE(11);
        }
    }

    public void Item2use2no25()
    {
        // Does not spend item 2, which stays held. It clears flags[24], the spent flag of item 4,
        // so item 4 returns to its frame if flags[4] is set. It also sets flags[86], which
        // Item4use1no25, Item6use3no48 and the STAGE071 branch of Item9use1no25 need. The item
        // panel shows ITEM4_3.
        if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[82])
        {
            // 神さまの御座
            FlagManager.Instance.flags[86] = true;
            FlagManager.Instance.flags[24] = false;

            // SE
            AudioManager.Instance.PlaySE(1);

            // ITEM画像
            ITEM4_3();

            // 神おり場
            STAGE071();
        }
    }

    public void Item2use3no25()
    {
        // Same pattern as Item2use1no25, with flags[119] as the done marker and flags[80] as the
        // requirement. The fallback sound is 25.
        if (FlagManager.Instance.flags[119])
        {
            // 匂い立つ古道具部屋
            STAGE088();

            // SE
            AudioManager.Instance.PlaySE(24);
        }
        else if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[80])
        {
            FlagManager.Instance.flags[119] = true;
            FlagManager.Instance.flags[22] = true;
            FlagManager.Instance.flags[12] = false;
            
            // SE
            AudioManager.Instance.PlaySE(4);
            
            Waku2.SetActive(false);
        }
        else
        {
            // SE
            AudioManager.Instance.PlaySE(25);
        }
    }

    public void Item2get1no25()
    {
        // Clearing flags[22] restores item 2 if it was spent. flags[82] enables Item2use2no25 and
        // the STAGE035 path of Idou08no25.
        FlagManager.Instance.flags[82] = true;
        FlagManager.Instance.flags[22] = false;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM2_3();

        // 山道
        STAGE035();
    }

    public void Item2get2no25()
    {
        // Clearing flags[22] restores item 2. flags[81] is what Item2use1no25 requires, and it
        // sends Idou15no25 to STAGE057.
        FlagManager.Instance.flags[81] = true;
        FlagManager.Instance.flags[22] = false;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM2_2();

        // 撤去のお仕事
        STAGE057();
    }

    public void Item2get3no25()
    {
        // First pickup of item 2, through flags[2]. flags[80] is needed by Item2use3no25 and
        // Item1use4no49, and it sends Idou19no25 to STAGE084.
        FlagManager.Instance.flags[2] = true;
        FlagManager.Instance.flags[80] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM2_1();

        // 難産のお仕事
        STAGE084();
    }

    public void Item3use1no25()
    {
        // Only checks, with no flag changes, so item 3 stays held. The item panel shows ITEM10_3,
        // a slot no item-10 method uses.
        if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[84])
        {
            // SE
            AudioManager.Instance.PlaySE(10);

            ITEM10_3();
        }
    }

    public void Item3use2no25()
    {
        // Spends item 3 and sets flags[111], after which Idou07no25 picks STAGE022 or STAGE023.
        // flags[83] comes from Item3get1no25. Waku3 is hidden before the sound plays.
        if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[83])
        {
            FlagManager.Instance.flags[111] = true;
            FlagManager.Instance.flags[23] = true;
            FlagManager.Instance.flags[13] = false;

            Waku3.SetActive(false);
            
            // SE
            AudioManager.Instance.PlaySE(4);

            // 山の祈り場
            STAGE022();
        }
    }

    public void Item3get1no25()
    {
        // Marks item 3 as picked up and sets the flag Item3use2no25 requires. It changes only the
        // item panel, not the room.
        FlagManager.Instance.flags[3] = true;
        FlagManager.Instance.flags[83] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM3_1();
    }

    public void Item3get2no25()
    {
        // Clearing flags[23] puts item 3 back in hand after Item3use2no25 spent it. flags[84]
        // enables Item3use1no25 and the STAGE023 branch of Idou07no25.
        FlagManager.Instance.flags[23] = false;
        FlagManager.Instance.flags[84] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM3_2();

        // 山の旧邸
        STAGE023();
    }

    public void Item4use1no25()
    {
        // flags[86] comes from Item2use2no25. Setting flags[114] sends Idou11no25 to STAGE042, and
        // together with flags[113] it lets Idou12no25 move.
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[86])
        {
            FlagManager.Instance.flags[114] = true;

            // SE
            AudioManager.Instance.PlaySE(19);

            FlagManager.Instance.flags[24] = true;
            FlagManager.Instance.flags[14] = false;

            Waku4.SetActive(false);

            // 廃れた人物画
            STAGE042();
        }
    }

    public void Item4use2no25()
    {
        // Needs three flags besides item 4 being held: flags[85] from either item-4 pickup and
        // flags[104] from Item6use1no25. flags[116] opens the lower branches of Idou17no25.
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[85] && FlagManager.Instance.flags[104])
        {
            FlagManager.Instance.flags[116] = true;
            FlagManager.Instance.flags[24] = true;
            FlagManager.Instance.flags[14] = false;
            
            // SE
            AudioManager.Instance.PlaySE(22);

            Waku4.SetActive(false);
            
            // 廃れた象嵌店
            STAGE065();
        }
    }

    public void Item4get1no25()
    {
        // The !flags[85] guard limits this to a first pickup. Once it or Item4get2no50 has set
        // flags[85], later calls do nothing, not even a sound.
        if (!FlagManager.Instance.flags[85])
        {
            FlagManager.Instance.flags[4] = true;
            FlagManager.Instance.flags[85] = true;

            // SE
            AudioManager.Instance.PlaySE(1);

            // ITEM画像
            ITEM4_1();
        }
    }

    public void Item4get2no50()
    {
        // Clears flags[24] so item 4 is held again if flags[4] was set. Unlike Item4get1no25, it
        // has no guard.
        FlagManager.Instance.flags[24] = false;
        FlagManager.Instance.flags[85] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM4_2();

        // 廃れた版画店
        STAGE068();
    }

    public void Item5use1no25()
    {
        // Spends item 5 once flags[87], from Item5get1no25, is set. The flags[117] it sets moves
        // Idou17no25 past its STAGE065 case.
        if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[87])
        {
            FlagManager.Instance.flags[117] = true;
            FlagManager.Instance.flags[25] = true;
            FlagManager.Instance.flags[15] = false;

            // SE
            AudioManager.Instance.PlaySE(23);

            Waku5.SetActive(false);
            
            // 廃れた日用品店
            STAGE066();
        }
    }

    public void Item5use2no25()
    {
        // Needs flags[88], set by Item5get2no25 or Item6get2no50. Sets flags[118] for Idou18no25.
        if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[88])
        {
            FlagManager.Instance.flags[118] = true;
            FlagManager.Instance.flags[25] = true;
            FlagManager.Instance.flags[15] = false;
            
            // SE
            AudioManager.Instance.PlaySE(4);

            Waku5.SetActive(false);
            
            // 廃れた木工所
            STAGE074();
        }
    }

    public void Item5get1no25()
    {
        // First pickup of item 5. flags[87] is also tested by Item6use2no50, Item6use3no48 and
        // Idou16no25.
        FlagManager.Instance.flags[87] = true;
        FlagManager.Instance.flags[5] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM5_1();

        // 後戸の調合室
        STAGE060();
    }

    public void Item5get2no25()
    {
        // Restores item 5 by clearing flags[25] and sets flags[88]. From then on flags[88] blocks
        // Item6use2no50 and satisfies Item5use2no25.
        FlagManager.Instance.flags[25] = false;
        FlagManager.Instance.flags[88] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM5_2();

        // 廃れた版画店
        STAGE068();
    }

    public void Item6get1no25()
    {
        // First pickup of item 6. flags[89] enables Item6use1no25 and the STAGE111 branch of
        // Idou21no25.
        FlagManager.Instance.flags[6] = true;
        FlagManager.Instance.flags[89] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // 打ち上げたプロポリス
        STAGE111();

        // ITEM画像
        ITEM6_1();
    }

    public void Item6get2no50()
    {
        // Clears flags[26] so item 6 is held again, and sets flags[88], the same flag
        // Item5get2no25 sets.
        FlagManager.Instance.flags[26] = false;
        FlagManager.Instance.flags[88] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM6_2();

        // 打ち上げられた社
        STAGE096();
    }

    public void Item6use1no25()
    {
        // Does not spend item 6. It only sets flags[104], the third requirement of Item4use2no25,
        // and shows ITEM4_2.
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[89])
        {
            FlagManager.Instance.flags[104] = true;

            // SE
            AudioManager.Instance.PlaySE(1);

            // ITEM画像
            ITEM4_2();
        }
    }

    public void Item6use2no50()
    {
        // The !flags[88] test closes this once Item5get2no25 or Item6get2no50 has run. It sets
        // flags[112], the same marker Item2use1no25 sets, so Idou17no25 can reach its last two
        // branches. Waku6 is hidden after the room move.
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[87] && !FlagManager.Instance.flags[88])
        {
            FlagManager.Instance.flags[112] = true;
            FlagManager.Instance.flags[26] = true;
            FlagManager.Instance.flags[16] = false;
            
            // SE
            AudioManager.Instance.PlaySE(2);
            
            STAGE113();
            
            Waku6.SetActive(false);
        }
    }

    public void Item6use3no48()
    {
        // Needs flags[86] and flags[87]. The flags[108] it sets changes what LRboxno25 and
        // Idou22no25 do. As in Item6use2no50, the frame is hidden only after the room move.
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[86] && FlagManager.Instance.flags[87])
        {
            FlagManager.Instance.flags[108] = true;
            FlagManager.Instance.flags[26] = true;
            FlagManager.Instance.flags[16] = false;
            
            // SE
            AudioManager.Instance.PlaySE(18);

            // 検問所
            STAGE018();
            
            Waku6.SetActive(false);
        }
    }

    public void Item7get1no25()
    {
        // First pickup of item 7. flags[90] is what both item-7 uses and Idou14no25 test.
        FlagManager.Instance.flags[7] = true;
        FlagManager.Instance.flags[90] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        STAGE052();

        // ITEM画像
        ITEM7_1();
    }

    public void Item7get2no50()
    {
        // Another first pickup of item 7, but it sets flags[89] instead of flags[90]. It therefore
        // enables Item6use1no25 and the STAGE111 branch of Idou21no25, not the item-7 uses.
        FlagManager.Instance.flags[7] = true;
        FlagManager.Instance.flags[89] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // 古びた銭湯
        STAGE050();

        // ITEM画像
        ITEM7_1();
    }

    public void Item7get3no48()
    {
        // Guarded by flags[129], so only the first call acts. It clears flags[27] and shows
        // ITEM7_1 without moving rooms.
        if (!FlagManager.Instance.flags[129])
        {
            FlagManager.Instance.flags[27] = false;
            FlagManager.Instance.flags[129] = true;

            // SE
            AudioManager.Instance.PlaySE(1);

            // ITEM画像
            ITEM7_1();
        }
    }

    public void Item7use1no25()
    {
        // Needs item 7 held, flags[90] from Item7get1no25, and flags[105] clear, so it is blocked
        // between Item8get1no25 and Item8use1no25. It only moves, and the item is kept.
        if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[90] && !FlagManager.Instance.flags[105])
        {
            // SE
            AudioManager.Instance.PlaySE(6);

            STAGE049();
        }
    }

    public void Item7use2no25()
    {
        // Same test as Item7use1no25. It also sets flags[115], and the item is kept.
        if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[90] && !FlagManager.Instance.flags[105])
        {
            FlagManager.Instance.flags[115] = true;
            
            // SE
            AudioManager.Instance.PlaySE(6);

            // 秘匿の丘
            STAGE090();
        }
    }

    public void Item8get1no25()
    {
        // Sets flags[105], which blocks both item-7 uses and switches Idou01no25 to ITEM7_3. It
        // also sets flags[91], the requirement of both item-8 uses, and clears flags[28] so item 8
        // is held.
        FlagManager.Instance.flags[8] = true;
        FlagManager.Instance.flags[91] = true;
        FlagManager.Instance.flags[105] = true;
        FlagManager.Instance.flags[28] = false;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM8_1();
    }

    public void Item8get2no25()
    {
        // Clears flags[28] to return item 8 and clears flags[106], undoing Item8use2no25. It
        // leaves flags[105] as it was.
        FlagManager.Instance.flags[28] = false;
        FlagManager.Instance.flags[106] = false;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM8_1();
    }

    public void Item8get3no48()
    {
        // Guarded by flags[130], so only the first call clears flags[28] and shows ITEM8_1.
        if (!FlagManager.Instance.flags[130])
        {
            FlagManager.Instance.flags[28] = false;
            FlagManager.Instance.flags[130] = true;

            // SE
            AudioManager.Instance.PlaySE(1);

            // ITEM画像
            ITEM8_1();
        }
    }

    public void Item8use1no25()
    {
        // Spends item 8 and clears flags[105], which unblocks Item7use1no25 and Item7use2no25.
        // Worked case: after Item8get1no25, flags[105] is true. This call turns it false and
        // flags[28] true, so Update keeps Waku8 hidden.
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[91])
        {
            FlagManager.Instance.flags[105] = false;
            FlagManager.Instance.flags[18] = false;
            FlagManager.Instance.flags[28] = true;
            
            // SE
            AudioManager.Instance.PlaySE(1);
            
            ITEM7_2();
            Waku8.SetActive(false);
        }
    }

    public void Item8use2no25()
    {
        // An alternative way to spend item 8, setting flags[106]. That enables Idou02no25 and
        // Item10use3no50 and switches Idou03no25 and Idou05no25 to ITEM9_4.
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[91])
        {
            FlagManager.Instance.flags[106] = true;
            FlagManager.Instance.flags[18] = false;
            FlagManager.Instance.flags[28] = true;
            
            // SE
            AudioManager.Instance.PlaySE(1);

            ITEM9_4();
            Waku8.SetActive(false);
        }
    }
    
    // ITEM9
    public void Item9get1no50()
    {
        // Sets only flags[93], not flags[9], so item 9 is not marked as picked up here. It enables
        // Item9use2no50 and blocks Item9use3no50.
        FlagManager.Instance.flags[93] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM9_3();
    }

    public void Item9get2no25()
    {
        // First pickup of item 9. flags[92] is required by Item9use1no25 and Item9use3no50, and it
        // lets Idou18no25 reach STAGE075 once flags[118] is set.
        FlagManager.Instance.flags[9] = true;
        FlagManager.Instance.flags[92] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // 廃れた織物店
        STAGE075();

        // ITEM画像
        ITEM9_1();
    }

    public void Item9get3no48()
    {
        // Guarded by flags[128], so only the first call clears flags[29] and shows ITEM9_1.
        if (!FlagManager.Instance.flags[128])
        {
            FlagManager.Instance.flags[29] = false;
            FlagManager.Instance.flags[128] = true;

            // SE
            AudioManager.Instance.PlaySE(1);

            // ITEM画像
            ITEM9_1();
        }
    }

    public void Item9use1no25()
    {
        // Needs item 9 held, flags[92] and flags[107]. flags[86] picks STAGE071 over STAGE070.
        // Item 9 is kept, and flags[107] stays set.
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[92] && FlagManager.Instance.flags[107] && FlagManager.Instance.flags[86])
        {
            // SE
            AudioManager.Instance.PlaySE(9);

            // 神おり場
            STAGE071();
        }
        else if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[92] && FlagManager.Instance.flags[107] && !FlagManager.Instance.flags[86])
        {
            // SE
            AudioManager.Instance.PlaySE(9);

            // 木組割れの岩場
            STAGE070();
        }
    }

    public void Item9use2no50()
    {
        // Keeps item 9 and sets flags[108], as Item6use3no48 and Item10use1no25 also do.
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[93])
        {
            FlagManager.Instance.flags[108] = true;

            // SE
            AudioManager.Instance.PlaySE(21);

            // 後戸の採掘中央
            STAGE040();
        }
    }

    public void Item9use3no50()
    {
        // Acts only while flags[93] is clear, so Item9get1no50 or Item10get1no25 closes it for
        // good. It only moves, and the item is kept.
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[92] && !FlagManager.Instance.flags[93])
        {
            // SE
            AudioManager.Instance.PlaySE(6);

            STAGE060();
        }
    }
    
    // ITEM10
    public void Item10get1no25()
    {
        // First pickup of item 10. The flags[93] it sets is the same one Item9get1no50 sets, and
        // it sends Idou22no25 to STAGE005.
        FlagManager.Instance.flags[10] = true;
        FlagManager.Instance.flags[93] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // 古びた古道具店
        STAGE005();

        // ITEM画像
        ITEM10_1();
    }

    public void Item10get2no25()
    {
        // Sets flags[94], which Item10use1no25, Item10use3no50 and Item10use4no50 need, and
        // changes only the item panel.
        FlagManager.Instance.flags[94] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // ITEM画像
        ITEM10_4();
    }

    public void Item10get3no25()
    {
        // Restores item 10 by clearing flags[30] and sets flags[95], which Item10use2no25 needs
        // and which sends Idou20no25 to STAGE100.
        FlagManager.Instance.flags[30] = false;
        FlagManager.Instance.flags[95] = true;

        // SE
        AudioManager.Instance.PlaySE(1);

        // 後戸の銅の歯車店
        STAGE100();

        // ITEM画像
        ITEM10_5();
    }

    public void Item10use1no25()
    {
        // Keeps item 10 and sets flags[108].
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[94])
        {
            FlagManager.Instance.flags[108] = true;
            
            // SE
            AudioManager.Instance.PlaySE(13);

            // 球の円錐机
            STAGE006();
        }
    }

    public void Item10use2no25()
    {
        // Spends item 10. flags[113] opens the STAGE039 path of Idou10no25 and is half of the
        // condition in Idou12no25.
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[95])
        {
            FlagManager.Instance.flags[113] = true;
            
            // SE
            AudioManager.Instance.PlaySE(19);

            FlagManager.Instance.flags[30] = true;
            FlagManager.Instance.flags[20] = false;

            Waku10.SetActive(false);
            
            // 赤屋の中
            STAGE039();
        }
    }

    public void Item10use3no50()
    {
        // Needs flags[106] set and flags[107] clear. Item10use4no50 needs flags[107] set, so for
        // any given flag state at most one of the two can act. Sets flags[111], as Item3use2no25
        // does.
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[94] && FlagManager.Instance.flags[106] && !FlagManager.Instance.flags[107])
        {
            FlagManager.Instance.flags[111] = true;
            
            // SE
            AudioManager.Instance.PlaySE(19);

            FlagManager.Instance.flags[30] = true;
            FlagManager.Instance.flags[20] = false;

            Waku10.SetActive(false);
            
            // 山の祈り場
            STAGE022();
        }
    }

    public void Item10use4no50()
    {
        // Clears flags[106], so Idou02no25, Idou03no25 and Idou05no25 behave differently
        // afterward, but leaves flags[107] set. This is the only place flags[125] is set.
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[94] && FlagManager.Instance.flags[107])
        {
            FlagManager.Instance.flags[106] = false;
            FlagManager.Instance.flags[125] = true;
            
            // SE
            AudioManager.Instance.PlaySE(33);

            FlagManager.Instance.flags[30] = true;
            FlagManager.Instance.flags[20] = false;

            Waku10.SetActive(false);
            
            STAGE098();
        }
    }

// ゲームーの終わり--------------------------------------------

    // ENDなら
    public void GameEnding1()
    {
        // 広告の非表示
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();

        // The scene load is requested before sound 12 is played, and the third banner is hidden
        // after both of those calls.
        FadeManager.Instance.LoadLevel("ending1", 3f);

        // SE
        AudioManager.Instance.PlaySE(12);

        // 広告の非表示
        Daiarogu.bannerView.Hide();

        // Destroy(this) removes only this Moves component, not its GameObject, and Unity carries
        // it out after the current frame's updates, so every line above runs. From then on Update
        // no longer maintains flags[11] to flags[20] or the frames.
        Destroy(this);
    }

    public void GameEnding2()
    {
        // 広告の非表示
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();

        // Same steps as GameEnding1; only the scene name passed to LoadLevel differs.
        FadeManager.Instance.LoadLevel("ending2", 3f);

        // SE
        AudioManager.Instance.PlaySE(12);

        // 広告の非表示
        Daiarogu.bannerView.Hide();

        Destroy(this);
    }

// ITEM移動---------------------------------------------

    public void ITEM1_1()
    {
        // Each ITEM helper sets the local x of PanelItems to 2500 times its place in the sequence
        // ITEM1_1 to ITEM10_5, keeping y and z at 0. Items 1 to 7 have three slots each, items 8
        // and 9 have four and item 10 has five. So ITEM8_1 is slot 21 at 52500, and ITEM10_5 is
        // slot 33 at 82500.
        PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500f, 0f, 0f);
    }

    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000f, 0f, 0f);
    }

    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500f, 0f, 0f);
    }

    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000f, 0f, 0f);
    }

    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500f, 0f, 0f);
    }

    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000f, 0f, 0f);
    }

    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500f, 0f, 0f);
    }

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000f, 0f, 0f);
    }

    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
    }

    public void ITEM4_2()
    {
        // Slot 10, shown by both Item4get2no50 and Item6use1no25.
        PanelItems.transform.localPosition = new Vector3(25000f, 0f, 0f);
    }

    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500f, 0f, 0f);
    }

    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f);
    }

    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500f, 0f, 0f);
    }

    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000f, 0f, 0f);
    }

    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f);
    }

    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000f, 0f, 0f);
    }

    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500f, 0f, 0f);
    }

    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f);
    }

    public void ITEM7_2()
    {
        // Slot 19, shown by Idou01no25 and Item8use1no25.
        PanelItems.transform.localPosition = new Vector3(47500f, 0f, 0f);
    }

    public void ITEM7_3()
    {
        // Slot 20, shown by Idou01no25 while flags[105] is set.
        PanelItems.transform.localPosition = new Vector3(50000f, 0f, 0f);
    }

    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500f, 0f, 0f);
    }

    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000f, 0f, 0f);
    }

    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500f, 0f, 0f);
    }

    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000f, 0f, 0f);
    }

    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(62500f, 0f, 0f);
    }

    public void ITEM9_2()
    {
        // Slot 26, shown only by Idou02no25.
        PanelItems.transform.localPosition = new Vector3(65000f, 0f, 0f);
    }

    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500f, 0f, 0f);
    }

    public void ITEM9_4()
    {
        // Slot 28, shown by Idou03no25, Idou05no25 and Item8use2no25.
        PanelItems.transform.localPosition = new Vector3(70000f, 0f, 0f);
    }

    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(72500f, 0f, 0f);
    }

    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000f, 0f, 0f);
    }

    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500f, 0f, 0f);
    }

    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000f, 0f, 0f);
    }

    public void ITEM10_5()
    {
        // Slot 33, the highest offset the item panel takes.
        PanelItems.transform.localPosition = new Vector3(82500f, 0f, 0f);
    }

// MAP移動---------------------------------------------

    // 奥戸の下駄箱
    public void STAGE001()
    {
        // Each STAGE helper sets the local x of PanelRooms to -2500 × (number − 1), with y and z
        // at 0, so STAGE001 sits at the origin. Example: STAGE045 gives -2500 × 44 = -110000. The
        // F suffix some of them use is the same float marker as f.
        PanelRooms.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    // 腐食の厨房
    public void STAGE002()
    {
        PanelRooms.transform.localPosition = new Vector3(-2500f, 0f, 0f);
    }

    // 球の円錐机
    public void STAGE003()
    {
        // Shares its label with STAGE006. Item1use1no25 comes here, while Idou22no25 and
        // Item10use1no25 go to STAGE006.
        PanelRooms.transform.localPosition = new Vector3(-5000f, 0f, 0f);
    }
    
    // 匂い立つ古道具店
    public void STAGE004()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500f, 0f, 0f);
    }
    
    // 古びた古道具店
    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000f, 0f, 0f);
    }
    
    // 球の円錐机
    public void STAGE006()
    {
        PanelRooms.transform.localPosition = new Vector3(-12500f, 0f, 0f);
    }

    // 古びた人形店
    public void STAGE007()
    {
        PanelRooms.transform.localPosition = new Vector3(-15000f, 0f, 0f);
    }
    
    // 格子スレート
    public void STAGE008()
    {
        PanelRooms.transform.localPosition = new Vector3(-17500f, 0f, 0f);
    }

    // 伸びた根
    public void STAGE009()
    {
        PanelRooms.transform.localPosition = new Vector3(-20000f, 0f, 0f);
    }
    
    // 前日
    public void STAGE010()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500f, 0f, 0f);
    }

    // 祭祀場跡先端部
    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000f, 0f, 0f);
    }

    // 古い店主たちの休養所
    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500f, 0f, 0f);
    }
    
    // 独りだけの食卓
    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000f, 0f, 0f);
    }
    
    // 音の無い自室
    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500f, 0f, 0f);
    }
    
    // 露天オークション
    public void STAGE015()
    {
        PanelRooms.transform.localPosition = new Vector3(-35000f, 0f, 0f);
    }
    
    // 祝日ガレージ
    public void STAGE016()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500f, 0f, 0f);
    }
    
    // 曇天老人ホーム
    public void STAGE017()
    {
        PanelRooms.transform.localPosition = new Vector3(-40000f, 0f, 0f);
    }
    
    // 検問所
    public void STAGE018()
    {
        PanelRooms.transform.localPosition = new Vector3(-42500f, 0f, 0f);
    }

    // 天が廻り歯車が天へ帰す場所
    public void STAGE019()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000f, 0f, 0f);
    }

    // 腐食の厨房
    public void STAGE020()
    {
        PanelRooms.transform.localPosition = new Vector3(-47500f, 0f, 0f);
    }
    
    // 山の修験所
    public void STAGE021()
    {
        PanelRooms.transform.localPosition = new Vector3(-50000f, 0f, 0f);
    }
    
    // 山の祈り場
    public void STAGE022()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500f, 0f, 0f);
    }
    
    // 山の旧邸
    public void STAGE023()
    {
        PanelRooms.transform.localPosition = new Vector3(-55000f, 0f, 0f);
    }
    
    // 蓋の会社
    public void STAGE024()
    {
        PanelRooms.transform.localPosition = new Vector3(-57500f, 0f, 0f);
    }
     
    // 水に浸された製紙所
    public void STAGE025()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000f, 0f, 0f);
    }
    
    // 簀巻き製紙所
    public void STAGE026()
    {
        PanelRooms.transform.localPosition = new Vector3(-62500f, 0f, 0f);
    }
    
    // 後戸の製紙所
    public void STAGE027()
    {
        PanelRooms.transform.localPosition = new Vector3(-65000f, 0f, 0f);
    }
    
    // 調査室
    public void STAGE028()
    {
        PanelRooms.transform.localPosition = new Vector3(-67500f, 0f, 0f);
    }
    
    // 古株の株式会社
    public void STAGE029()
    {
        PanelRooms.transform.localPosition = new Vector3(-70000f, 0f, 0f);
    }
    
    // 伸びた根
    public void STAGE030()
    {
        PanelRooms.transform.localPosition = new Vector3(-72500f, 0f, 0f);
    }
    
    // 神おり場
    public void STAGE031()
    {
        PanelRooms.transform.localPosition = new Vector3(-75000f, 0f, 0f);
    }
    
    // 木組割れの岩場
    public void STAGE032()
    {
        PanelRooms.transform.localPosition = new Vector3(-77500f, 0f, 0f);
    }
    
    // 尾根道
    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000f, 0f, 0f);
    }
    
    // 山道
    public void STAGE034()
    {
        // Shares its label with STAGE035; Idou08no25 chooses between the two on flags[82].
        PanelRooms.transform.localPosition = new Vector3(-82500f, 0f, 0f);
    }
    
    // 山道
    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000f, 0f, 0f);
    }
    
    // 薄暮の山道
    public void STAGE036()
    {
        PanelRooms.transform.localPosition = new Vector3(-87500f, 0f, 0f);
    }
    
    // 割れた文書展示館
    public void STAGE037()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000f, 0f, 0f);
    }
    
    // 赤屋
    public void STAGE038()
    {
        PanelRooms.transform.localPosition = new Vector3(-92500f, 0f, 0f);
    }
    
    // 赤屋の中
    public void STAGE039()
    {
        PanelRooms.transform.localPosition = new Vector3(-95000f, 0f, 0f);
    }
    
    // 後戸の採掘中央
    public void STAGE040()
    {
        PanelRooms.transform.localPosition = new Vector3(-97500f, 0f, 0f);
    }
    
    // 外側
    public void STAGE041()
    {
        PanelRooms.transform.localPosition = new Vector3(-100000f, 0f, 0f);
    }
    
    // 廃れた人物画
    public void STAGE042()
    {
        PanelRooms.transform.localPosition = new Vector3(-102500f, 0f, 0f);
    }
    
    // 奥戸
    public void STAGE043()
    {
        // Shares its label with STAGE045; Idou09no25 and Idou23no25 choose between the two on
        // flags[78].
        PanelRooms.transform.localPosition = new Vector3(-105000f, 0f, 0f);
    }
    
    // 後戸の建具
    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500f, 0f, 0f);
    }
    
    // 奥戸
    public void STAGE045()
    {
        PanelRooms.transform.localPosition = new Vector3(-110000f, 0f, 0f);
    }
    
    // 蔓延る置物箪笥
    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500f, 0f, 0f);
    }
    
    // 目覚めた棚
    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000f, 0f, 0f);
    }
    
    // 本棚要塞
    public void STAGE048()
    {
        PanelRooms.transform.localPosition = new Vector3(-117500f, 0f, 0f);
    }
    
    // 調査室
    public void STAGE049()
    {
        PanelRooms.transform.localPosition = new Vector3(-120000f, 0f, 0f);
    }
    
    // 古びた銭湯
    public void STAGE050()
    {
        PanelRooms.transform.localPosition = new Vector3(-122500f, 0f, 0f);
    }
    
    // 大衆銭湯
    public void STAGE051()
    {
        PanelRooms.transform.localPosition = new Vector3(-125000f, 0f, 0f);
    }
    
    // 古びた銭湯
    public void STAGE052()
    {
        PanelRooms.transform.localPosition = new Vector3(-127500f, 0f, 0f);
    }
    
    // 番台
    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000f, 0f, 0f);
    }
    
    // カツラの部屋
    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500f, 0f, 0f);
    }
    
    // 古びた銭湯
    public void STAGE055()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000f, 0f, 0f);
    }
    
    // 撤去のお仕事
    public void STAGE056()
    {
        PanelRooms.transform.localPosition = new Vector3(-137500f, 0f, 0f);
    }
    
    // 撤去のお仕事
    public void STAGE057()
    {
        // Reached from Idou15no25, Item2get2no25 and Item1get3no49.
        PanelRooms.transform.localPosition = new Vector3(-140000f, 0f, 0f);
    }
    
    // 整頓のお仕事の終わり
    public void STAGE058()
    {
        PanelRooms.transform.localPosition = new Vector3(-142500f, 0f, 0f);
    }
    
    // 裏軒
    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000f, 0f, 0f);
    }

    // 後戸の調合室
    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500f, 0f, 0f);
    }

    // 後戸の玄関
    public void STAGE061()
    {
        PanelRooms.transform.localPosition = new Vector3(-150000f, 0f, 0f);
    }

    // 番台
    public void STAGE062()
    {
        PanelRooms.transform.localPosition = new Vector3(-152500f, 0f, 0f);
    }

    // 後戸のパブ
    public void STAGE063()
    {
        PanelRooms.transform.localPosition = new Vector3(-155000f, 0f, 0f);
    }
    
    // 秘境
    public void STAGE064()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500f, 0f, 0f);
    }
    
    // 廃れた象嵌店
    public void STAGE065()
    {
        PanelRooms.transform.localPosition = new Vector3(-160000f, 0f, 0f);
    }
    
    // 廃れた日用品店
    public void STAGE066()
    {
        PanelRooms.transform.localPosition = new Vector3(-162500f, 0f, 0f);
    }
    
    // 廃れた製網所
    public void STAGE067()
    {
        PanelRooms.transform.localPosition = new Vector3(-165000f, 0f, 0f);
    }
    
    // 廃れた版画店
    public void STAGE068()
    {
        PanelRooms.transform.localPosition = new Vector3(-167500f, 0f, 0f);
    }
    
    // 後戸の加工場
    public void STAGE069()
    {
        PanelRooms.transform.localPosition = new Vector3(-170000f, 0f, 0f);
    }

    // 木組割れの岩場
    public void STAGE070()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500f, 0f, 0f);
    }
    
    // 神おり場
    public void STAGE071()
    {
        PanelRooms.transform.localPosition = new Vector3(-175000f, 0f, 0f);
    }
    
    // 伸びた根
    public void STAGE072()
    {
        PanelRooms.transform.localPosition = new Vector3(-177500f, 0f, 0f);
    }
    
    // 棄てられた鉱石店
    public void STAGE073()
    {
        PanelRooms.transform.localPosition = new Vector3(-180000f, 0f, 0f);
    }
    
    // 廃れた木工所
    public void STAGE074()
    {
        PanelRooms.transform.localPosition = new Vector3(-182500f, 0f, 0f);
    }
    
    // 廃れた織物店
    public void STAGE075()
    {
        PanelRooms.transform.localPosition = new Vector3(-185000f, 0f, 0f);
    }
    
    // 棄てられた削靴場
    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500f, 0f, 0f);
    }
    
    // 締切テープ
    public void STAGE077()
    {
        // Reached from LRboxno25 while flags[108] is clear and from Idou19no25 while flags[80] is
        // clear.
        PanelRooms.transform.localPosition = new Vector3(-190000F, 0f, 0f);
    }
    
    // 忘却の匣
    public void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500F, 0f, 0f);
    }
    
    // 棄てられた神の頸が横たはつた場所
    public void STAGE079()
    {
        PanelRooms.transform.localPosition = new Vector3(-195000F, 0f, 0f);
    }
    
    // 難産のお仕事
    public void STAGE080()
    {
        PanelRooms.transform.localPosition = new Vector3(-197500F, 0f, 0f);
    }
    
    // 撤去のお仕事
    public void STAGE081()
    {
        PanelRooms.transform.localPosition = new Vector3(-200000F, 0f, 0f);
    }
    
    // 整頓のお仕事
    public void STAGE082()
    {
        PanelRooms.transform.localPosition = new Vector3(-202500F, 0f, 0f);
    }
    
    // 後戸の硝子館
    public void STAGE083()
    {
        PanelRooms.transform.localPosition = new Vector3(-205000F, 0f, 0f);
    }
    
    // 難産のお仕事
    public void STAGE084()
    {
        // Reached from Idou19no25 and Item2get3no25.
        PanelRooms.transform.localPosition = new Vector3(-207500F, 0f, 0f);
    }
    
    // 混沌
    public void STAGE085()
    {
        PanelRooms.transform.localPosition = new Vector3(-210000F, 0f, 0f);
    }

    // 盥歯車が天へ帰す場所
    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500f, 0f, 0f);
    }

    // 中休めの歯車が天へ帰す場所
    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000f, 0f, 0f);
    }
    
    // 匂い立つ古道具部屋
    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500f, 0f, 0f);
    }
    
    // 識別のお仕事
    public void STAGE089()
    {
        PanelRooms.transform.localPosition = new Vector3(-220000f, 0f, 0f);
    }
    
    // 秘匿の丘
    public void STAGE090()
    {
        PanelRooms.transform.localPosition = new Vector3(-222500f, 0f, 0f);
    }
    
    // 収穫のお仕事
    public void STAGE091()
    {
        PanelRooms.transform.localPosition = new Vector3(-225000f, 0f, 0f);
    }
    
    // のびた根
    public void STAGE092()
    {
        PanelRooms.transform.localPosition = new Vector3(-227500f, 0f, 0f);
    }
    
    // 古びた銅の歯車店
    public void STAGE093()
    {
        PanelRooms.transform.localPosition = new Vector3(-230000f, 0f, 0f);
    }
    
    // 銅の歯車店
    public void STAGE094()
    {
        PanelRooms.transform.localPosition = new Vector3(-232500f, 0f, 0f);
    }
    
    // 裏戸
    public void STAGE095()
    {
        PanelRooms.transform.localPosition = new Vector3(-235000f, 0f, 0f);
    }
    
    // 打ち上げられた社
    public void STAGE096()
    {
        PanelRooms.transform.localPosition = new Vector3(-237500f, 0f, 0f);
    }
    
    // 調査室
    public void STAGE097()
    {
        PanelRooms.transform.localPosition = new Vector3(-240000f, 0f, 0f);
    }
    
    // 豊かな国
    public void STAGE098()
    {
        // Reached only from Item10use4no50.
        PanelRooms.transform.localPosition = new Vector3(-242500f, 0f, 0f);
    }
    
    // 伸びた根
    public void STAGE099()
    {
        PanelRooms.transform.localPosition = new Vector3(-245000f, 0f, 0f);
    }
    
    // 後戸の銅の歯車店
    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-247500f, 0f, 0f);
    }
    
    // 後戸の噴水
    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(-250000f, 0f, 0f);
    }
    
    // 後戸の燕刃小刀径（つばめがたなナイフけい）掲示室
    public void STAGE102()
    {
        // Reached from Item1use3no25 once flags[79] is set, and from Item1get2no25.
        PanelRooms.transform.localPosition = new Vector3(-252500f, 0f, 0f);
    }
    
    // 鑿歯車が天へ帰す場所
    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-255000f, 0f, 0f);
    }
    
    // ナイロンハブブラシの部屋
    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500f, 0f, 0f);
    }
    
    // 打ち上げられたパブ
    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000f, 0f, 0f);
    }
    
    // 落書き画
    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-262500f, 0f, 0f);
    }
    
    // 打ち上げられた鉱山
    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(-265000f, 0f, 0f);
    }
    
    // 打ち上げられたオブジェ
    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-267500f, 0f, 0f);
    }
    
    // 打ち上げられたパブ
    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-270000f, 0f, 0f);
    }

    // 打ち上げられた活動家
    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-272500f, 0f, 0f);
    }

    // 打ち上げたプロポリス
    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-275000f, 0f, 0f);
    }

    // 水に浸された製紙所
    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-277500f, 0f, 0f);
    }
    
    // 花醤油の陳列室始まり方
    public void STAGE113()
    {
        // Reached only from Item6use2no50.
        PanelRooms.transform.localPosition = new Vector3(-280000f, 0f, 0f);
    }
    
    // 花醤油廃工場
    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(-282500f, 0f, 0f);
    }
    
    // 秘匿傷跡
    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-285000F, 0f, 0f);
    }
    
    // 古びた歯車が天へ帰す場所
    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-287500f, 0f, 0f);
    }
    
    // 廃れた象嵌店
    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-290000F, 0f, 0f);
    }
    
    // 廃れた木工所
    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-292500F, 0f, 0f);
    }

    // 匂い立つ古道具店
    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-295000F, 0f, 0f);
    }

    // 廃れた織物店
    public void STAGE120()
    {
        // Highest stage, at -2500 × 119 = -297500.
        PanelRooms.transform.localPosition = new Vector3(-297500F, 0f, 0f);
    }
}
