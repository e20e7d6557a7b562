/*
 * Moves a single panel, PanelItems, sideways so that one page of a strip of item pages sits at the
 * panel's local origin, chosen from game flags when an item is clicked. Each OpenItem method reads
 * the shared FlagManager.Instance.flags array. It requires two flags to be true, then picks a
 * variant from up to three further flags and calls the matching ITEM method. The ITEM methods only
 * set the panel's local position, each 2500 units further along x than the one before. Nothing is
 * stored between calls, so the last method called decides which page is shown.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour
{
    /// <summary>
    /// Panel whose local position selects the visible page. It must be assigned, since every ITEM
    /// method reads its transform and an unassigned reference would throw.
    /// </summary>
    public GameObject PanelItems;

    //CLICK ITEM

    // Item①
    public void OpenItem1()
    {
        // Flags 11 and 78 must both be true, and flag 79 then picks the first or second variant.
        // If either 11 or 78 is false, neither branch runs and the panel stays where it was.
        if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == false)
        {
            ITEM1_1();
        }
        else if (
            FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true)
        {
            // Reached only when flag 79 is also true, so together with the first branch both
            // values of 79 are covered.
            ITEM1_2();
        }
    }
    // Item②
    public void OpenItem2()
    {
        // With flags 12 and 80 true, flags 81 and 82 step through three states in order: neither
        // set, only 81 set, both set. Any other combination, such as 82 true with 81 false,
        // matches no branch and leaves the panel unchanged.
        if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[81] == false && FlagManager.Instance.flags[82] == false)
        {
            ITEM2_1();
        }
        else if (
            FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[81] == true && FlagManager.Instance.flags[82] == false)
        {
            ITEM2_2();
        }
        else if (
            FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[80] == true && FlagManager.Instance.flags[81] == true && FlagManager.Instance.flags[82] == true)
        {
            ITEM2_3();
        }
    }
    // Item③
    public void OpenItem3()
    {
        if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[84] == false)
        {
            ITEM3_1();
        }
        else if (
            FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[84] == true)
        {
            ITEM3_2();
        }
    }
    // Item④
    public void OpenItem4()
    {
        // Follows the same three-step pattern as item 2, with flag 104 as the first step and flag
        // 86 as the second.
        if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[104] == false && FlagManager.Instance.flags[86] == false)
        {
            ITEM4_1();
        }
        else if (
            FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[86] == false)
        {
            ITEM4_2();
        }
        else if (
            FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[86] == true)
        {
            ITEM4_3();
        }
    }
    // Item⑤
    public void OpenItem5()
    {
        if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[87] == true && FlagManager.Instance.flags[88] == false)
        {
            ITEM5_1();
        }
        else if (
            FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[87] == true && FlagManager.Instance.flags[88] == true)
        {
            ITEM5_2();
        }
    }
    // Item⑥
    public void OpenItem6()
    {
        // Items 6 to 8 have a single variant, shown only when both of their flags are true.
        if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[89] == true)
        {
            ITEM6_1();
        }
    }
    // Item⑦
    public void OpenItem7()
    {
        if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[90] == true)
        {
            ITEM7_1();
        }
    }
    // Item⑧
    public void OpenItem8()
    {
        if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[91] == true)
        {
            ITEM8_1();
        }
    }
    // Item⑨
    public void OpenItem9()
    {
        // Flag 107 picks between the two variants of item 9.
        if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[107] == false)
        {
            ITEM9_1();
        }
        else if (
            FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[107] == true)
        {
            ITEM9_2();
        }
    }
    // Item⑩
    public void OpenItem10()
    {
        // Flag 83 also gates item 3, so setting it changes what both item 3 and item 10 can show.
        // Here flags 83, 94 and 95 step through four states, and each step needs the flags before
        // it set.
        if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[83] == false && FlagManager.Instance.flags[94] == false && FlagManager.Instance.flags[95] == false)
        {
            ITEM10_1();
        }
        else if (
            FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[94] == false && FlagManager.Instance.flags[95] == false)
        {
            ITEM10_2();
        }
        else if (
            FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[95] == false)
        {
            // With 83 and 94 set but not 95, item 10 moves to ITEM10_4 at x 80000, not ITEM10_3.
            ITEM10_4();
        }
        else if (
            FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[95] == true)
        {
            ITEM10_5();
        }
    }


    /// <summary>
    /// Page offsets grow by 2500 per method in declaration order, so the page at index n sits at x
    /// = 2500 × n. ITEM1_1 is index 0 at x 0, and ITEM4_2 is index 10 at x 25000. Only x changes,
    /// and y and z are reset to 0 on every call.
    /// </summary>
    public void ITEM1_1()
    {
        PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
    }
    public void ITEM1_2()
    {
        // ITEM1_2 is the second slot, so x = 2500 × 1.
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
        // Item 4 pages start at index 9, x 22500, because items 1 to 3 each take three slots.
        PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
    }
    public void ITEM4_2()
    {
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
        PanelItems.transform.localPosition = new Vector3(47500f, 0f, 0f);
    }
    public void ITEM7_3()
    {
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
        PanelItems.transform.localPosition = new Vector3(65000f, 0f, 0f);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500f, 0f, 0f);
    }
    public void ITEM9_4()
    {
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
        // Last page, index 33, at x 82500, the furthest position any method here sets.
        PanelItems.transform.localPosition = new Vector3(82500f, 0f, 0f);
    }
}
