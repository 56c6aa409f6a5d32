/*
 * Runs the scene's point-and-click flow by reading and writing the shared boolean array in
 * FlagManager's singleton and playing sounds through AudioManager's singleton. Button handlers
 * test combinations of flags, then flip flags to record pickups and uses. They show the result by
 * sliding two panels: STAGE methods move PanelRooms left in 2500-unit steps to bring another
 * background into view, and ITEM methods move PanelItems right in 2500-unit steps. SelectItem
 * marks which item is in hand through flags 11 to 20, and the use methods test those flags. Save
 * copies the whole flag array into PlayerPrefs, and GameEnding1 hides the header and footer banner
 * views and fades to another scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Moves : MonoBehaviour {

/// <summary>
/// The panel whose local x position selects the visible background. Every STAGE method overwrites
/// its whole localPosition, so y and z are reset to 0 each time.
/// </summary>
public GameObject PanelRooms;
/// <summary>
/// Positioned the same way by the ITEM methods, but with positive x offsets. Its localPosition is
/// also fully overwritten, with y and z set to 0.
/// </summary>
public GameObject PanelItems;

/// <summary>
/// These objects are switched off when an item is consumed. A use method deactivates the Waku whose
/// number matches the item whose in-hand flag (10 + number) it clears; for example, Item3use1no03
/// clears flag 13 and hides Waku3. Nothing in this class turns them back on.
/// </summary>
public GameObject Waku1;
public GameObject Waku2;
public GameObject Waku3;
public GameObject Waku4;
public GameObject Waku5;
public GameObject Waku6;
public GameObject Waku7;
public GameObject Waku8;
public GameObject Waku9;
public GameObject Waku10;

    // flagデータを保存
    public void Save()
    {
        // Writes one PlayerPrefs int per flag, 1 for true and 0 for false, keyed by the flag's
        // index. The loop reads the array length on each pass, so it covers whatever size
        // FlagManager gives the array. An empty array writes nothing.
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // D3 pads the index to at least three digits: index 7 gives "flag007" and index 124
            // gives "flag124". An index of 1000 or more keeps all its digits, as in "flag1000".
            string flagLabel = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(flagLabel, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
    }

// -------------------------------------------------背景のボタンのメソッド呼び出し。

    public void LRboxno48 () {
	// Sound 7 plays on both branches. Only the flag-124 path adds sound 4 and goes to STAGE080;
	// otherwise the background moves to STAGE073.
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [124]) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE080 ();
	} else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE073 ();
		}
	}

    /// <summary>
    /// Moves the item panel, not the backgrounds. Flag 105 is set by Item3use1no03 and cleared by
    /// Item3use2no02 and Item5use2no48, so this shows ITEM7_3 or ITEM7_2 to match that state.
    /// </summary>
    public void Idou01no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [105]) {
		ITEM7_3 ();

	} else {
		ITEM7_2 ();

		}
	}
    /// <summary>
    /// Flag 82 chooses between the two backgrounds, and only the flag-82 path plays sound 13.
    /// Item4get1no03 and Item3get2no48 both set flag 82.
    /// </summary>
    public void Idou02no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [82]) {
		STAGE009 ();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
	} else {
		STAGE007 ();

		}
	}

    /// <summary>
    /// Same pattern, keyed on flag 83. Item5get1no03 sets that flag on its way into STAGE017, so
    /// afterwards this move returns to STAGE017 instead of STAGE010.
    /// </summary>
    public void Idou03no03(){
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [83]) {
			STAGE017 ();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
		} else {
			STAGE010 ();

		}
	}

    /// <summary>
    /// Flag 79 is set by Item2get1no03 and Item1get2no48. Once it is set, this move goes to
    /// STAGE023 instead of STAGE021; Item2get1no03 itself also ends on STAGE023.
    /// </summary>
    public void Idou04no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [79]) {
		STAGE023 ();

	} else {
		STAGE021 ();

		}
	}

    /// <summary>
    /// Flag 81 selects STAGE032. It is set by Item2use1no03, which also ends on STAGE032, and by
    /// Item2get2no43.
    /// </summary>
    public void Idou05no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [81]) {
		STAGE032 ();

	} else {
		STAGE031 ();

		}
	}

    /// <summary>
    /// Sound 17 plays on either branch, so only the destination depends on flag 85. Item7get1no03
    /// sets that flag while showing STAGE037.
    /// </summary>
    public void Idou06no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [85]) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            STAGE037 ();

        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
            STAGE036 ();

		}
	}

    /// <summary>
    /// Same shape, keyed on flag 84 with sound 20. Item6get1no03 sets flag 84 and shows STAGE049,
    /// the background this move returns to afterwards.
    /// </summary>
    public void Idou07no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [84]) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
            STAGE049 ();

        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
            STAGE048 ();

		}
	}
    /// <summary>
    /// Flag 86 is set by Item8get1no03, Item6get2no48 and Item9get1no02, so any of those pickups
    /// switches this move to STAGE045.
    /// </summary>
    public void Idou08no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [86]) {
		STAGE045 ();

	} else {
		STAGE043 ();

		}
	}

    /// <summary>
    /// Shares flag 82 with Idou02no03, so a single change to that flag alters both moves at once.
    /// </summary>
    public void Idou09no02

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [82]) {
		STAGE039 ();

	} else {
		STAGE038 ();

		}
	}

    /// <summary>
    /// Needs the item-1 in-hand flag (11, set by SelectItem(1)) and flag 78 from an item-1 pickup.
    /// It neither consumes the item nor changes flags; it only moves to STAGE042. In any other
    /// state it plays sound 18 and the background stays put.
    /// </summary>
    public void Item1use1no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [11]  && SingletonMonoBehaviour<FlagManager>.Instance.flags [78]) {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
		STAGE042 ();

	} else {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);

		}
	}

    /// <summary>
    /// A one-time use: flag 134 must be clear and is then set, so a second tap does nothing. Flags
    /// 79 and 80 must both be clear. On success it raises flag 21, which Item1get2no48 later
    /// lowers, clears flag 11 so item 1 leaves the hand, and hides Waku1. The background does not
    /// change.
    /// </summary>
    public void Item1use2no48

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [11] && SingletonMonoBehaviour<FlagManager>.Instance.flags [78] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [80] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [134]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [21] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [134] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            Waku1.SetActive (false);
		}
	}

    /// <summary>
    /// Needs item 1 in hand plus flag 80, and the item is not consumed. On failure it plays sound
    /// 26, not the sound 18 that Item1use1no03 uses.
    /// </summary>
    public void Item1use3no48 () {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [11] && SingletonMonoBehaviour<FlagManager>.Instance.flags [80]) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE098 ();

        } else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);

		}
	}

    /// <summary>
    /// The pickup pattern that the get methods share. It sets the item's own flag (1 here) and a
    /// progress flag (78), plays sound 1, then moves the item panel and the backgrounds. The two
    /// panels are separate objects, so the ITEM and STAGE calls do not depend on each other's
    /// order.
    /// </summary>
    public void Item1get1no03 () {
	SingletonMonoBehaviour<FlagManager>.Instance.flags [78] = true;
	SingletonMonoBehaviour<FlagManager>.Instance.flags [1] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM1_1 ();
		STAGE038 ();
	}

    /// <summary>
    /// Takes item 1 back after Item1use2no48. It lowers flag 21, raises flag 79 and shows ITEM1_2.
    /// It sets neither flag 1 nor flag 11, so what is in hand is left to SelectItem.
    /// </summary>
    public void Item1get2no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [79] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [21] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM1_2 ();
		STAGE081 ();
	}

	/// <summary>
	/// Sets the same flags as Item1get1no03 but ends on STAGE090. Setting flags that are already
	/// true changes nothing, so repeating this pickup only replays the sound and the panel moves.
	/// </summary>
	public void Item1get3no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [1] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [78] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM1_1 ();
		STAGE090 ();
	}
    /// <summary>
    /// Both branches need item 2 in hand (flag 12) and flag 79, both raise flag 81, and both end on
    /// STAGE032; they differ on flag 80. If Item3get1no03 ran first and set flag 80, this shows
    /// ITEM3_2. If not, it sets flag 3 and shows ITEM3_1, and a later Item3get1no03 sees flag 81
    /// and shows ITEM3_2. Either order ends with flags 3, 80 and 81 set and ITEM3_2 shown. With
    /// flag 79 clear, nothing happens, not even a sound.
    /// </summary>
    public void Item2use1no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [12] && (SingletonMonoBehaviour<FlagManager>.Instance.flags [79] && SingletonMonoBehaviour<FlagManager>.Instance.flags [80])) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [81] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_2 ();
		STAGE032 ();
	} else if (SingletonMonoBehaviour<FlagManager>.Instance.flags [12] && SingletonMonoBehaviour<FlagManager>.Instance.flags [79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [80]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [81] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [3] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_1 ();
		STAGE032 ();
	}

}
    /// <summary>
    /// Requires flag 82 to be clear, so it stops firing once Item4get1no03 or Item3get2no48 has set
    /// that flag. On success it raises flags 120 and 22, moves to STAGE087 and hides Waku2.
    /// </summary>
    public void Item2use2no43

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [12] && SingletonMonoBehaviour<FlagManager>.Instance.flags [81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [82]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [120] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [22] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
            STAGE087 ();
		Waku2.SetActive (false);

		}

}
    /// <summary>
    /// Raises flag 79. That flag sends Idou04no03 to STAGE023, is required by Item2use1no03 and
    /// Item9use1no48's first block, and makes Item1use2no48 fail.
    /// </summary>
    public void Item2get1no03 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [79] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [2] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM2_1 ();
		STAGE023 ();
	}

    /// <summary>
    /// The counterpart of Item2use2no43: it lowers flag 22 and raises flag 81, which may already be
    /// set, then shows ITEM2_2 and STAGE093.
    /// </summary>
    public void Item2get2no43 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [81] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [22] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM2_2 ();
		STAGE093 ();
	}

    /// <summary>
    /// Needs flags 80 and 81 together, the state that both call orders of Item2use1no03 and
    /// Item3get1no03 reach. It consumes item 3 (clears flag 13, raises flag 23, hides Waku3) and
    /// raises flag 105, which makes Idou01no03 show ITEM7_3, the same slot shown here. The
    /// background does not change.
    /// </summary>
    public void Item3use1no03

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [13] && SingletonMonoBehaviour<FlagManager>.Instance.flags [80] && SingletonMonoBehaviour<FlagManager>.Instance.flags [81]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [105] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [23] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [13] = false;
		Waku3.SetActive (false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM7_3 ();


		}

}
    /// <summary>
    /// Spends flag 105 without consuming item 3. Afterwards Idou01no03 shows ITEM7_2 again and
    /// Item4use2no45 takes its second branch. Item3use1no03 clears flag 13, so this check passes
    /// only after SelectItem(3) sets flag 13 again.
    /// </summary>
    public void Item3use2no02

() {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [13] && SingletonMonoBehaviour<FlagManager>.Instance.flags [80] && SingletonMonoBehaviour<FlagManager>.Instance.flags [105]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [105] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
			STAGE020 ();

		}

}
    /// <summary>
    /// Both branches raise flag 80. Only the branch without flag 81 raises flag 3 and shows
    /// ITEM3_1; see Item2use1no03 for how the two orders meet at ITEM3_2.
    /// </summary>
    public void Item3get1no03

() {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [81] ) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [80] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_2 ();
		} else {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [80] = true;

			SingletonMonoBehaviour<FlagManager>.Instance.flags [3] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_1 ();
		}

	}
    /// <summary>
    /// Raising flag 82 has the same effects as in Item4get1no03. It changes Idou02no03 and
    /// Idou09no02, enables Item4use1no03, Item6use1no02 and Item9use1no48's second block, and makes
    /// Item2use2no43 fail.
    /// </summary>
    public void Item3get2no48

() {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [82] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [3] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM3_1 ();
		STAGE095 ();
	}

    /// <summary>
    /// Needs item 4 in hand and flag 82. It raises flag 104 and shows ITEM6_2 without consuming
    /// item 4, so it can be repeated. Item6use1no02 raises the same flag 104 but shows ITEM9_2.
    /// </summary>
    public void Item4use1no03 () {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [14] && SingletonMonoBehaviour<FlagManager>.Instance.flags [82]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [104] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            ITEM6_2 ();
	}

}
    /// <summary>
    /// Splits on flag 105. Both branches consume item 4 (clear flag 14, raise flag 24, play sound
    /// 14). With flag 105 set, it raises flag 109, hides Waku4 and goes to STAGE046. Without it, it
    /// raises flag 110, leaves Waku4 visible and goes to STAGE045.
    /// </summary>
    public void Item4use2no45 () {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [14] && SingletonMonoBehaviour<FlagManager>.Instance.flags [81] && SingletonMonoBehaviour<FlagManager>.Instance.flags [105]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [109] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [24] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
			Waku4.SetActive (false);
			STAGE046 ();
	} else if (SingletonMonoBehaviour<FlagManager>.Instance.flags [14] && SingletonMonoBehaviour<FlagManager>.Instance.flags [81] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [105]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [110] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [24] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [14] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
			STAGE045 ();

		}

}
    /// <summary>
    /// The same pickup pattern, with item flag 4 and progress flag 82.
    /// </summary>
    public void Item4get1no03 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [82] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [4] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM4_1 ();
		STAGE009 ();
	}

    /// <summary>
    /// Clears flags 24 and 110, set by the second branch of Item4use2no45, and shows ITEM4_1 again.
    /// Flag 109 from the first branch is left untouched.
    /// </summary>
    public void Item4get2no45 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [24] = false;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [110] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM4_1 ();
		STAGE044 ();
	}

    /// <summary>
    /// Does not consume the item. It needs item 5 in hand and flag 83, which Item5get1no03 sets, so
    /// it can be repeated.
    /// </summary>
    public void Item5use1no03 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [15] && SingletonMonoBehaviour<FlagManager>.Instance.flags [83]) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
            STAGE044 ();
		}

	}

    /// <summary>
    /// Uses up flag 105 rather than item 5: it clears flag 105 and raises flag 137. Like
    /// Item3use2no02, this returns Idou01no03 to ITEM7_2.
    /// </summary>
    public void Item5use2no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [15] && SingletonMonoBehaviour<FlagManager>.Instance.flags [105]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [105] = false;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [137] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
            STAGE093 ();
		}

	}

    /// <summary>
    /// The item-5 pickup. Its progress flag 83 switches Idou03no03 to STAGE017 and enables
    /// Item5use1no03.
    /// </summary>
    public void Item5get1no03 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [83] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [5] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM5_1 ();
		STAGE017 ();

	}

    /// <summary>
    /// Item-6 pickup. Flag 84 switches Idou07no03 to STAGE049, the background shown here.
    /// </summary>
    public void Item6get1no03 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [6] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [84] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE049 ();
		ITEM6_1 ();
	}

    /// <summary>
    /// Second item-6 pickup. It raises flag 86, which also changes Idou08no03 and enables
    /// Item8use1no03 and both Item6use2no48 and Item6use3no48.
    /// </summary>
    public void Item6get2no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [6] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [86] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM6_1 ();
		STAGE055 ();

	}

    /// <summary>
    /// Needs the item-6 in-hand flag 16 and flag 82. It has the same effect on flag 104 as
    /// Item4use1no03 but shows a different item slot, and it does not consume the item.
    /// </summary>
    public void Item6use1no02 () {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [16] && SingletonMonoBehaviour<FlagManager>.Instance.flags [82]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [104] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            ITEM9_2 ();
	}
}
    /// <summary>
    /// Flag 87 makes this method and Item6use3no48 mutually exclusive, so at most one of them can
    /// pass for a given state. This one raises flag 107 and the other raises flag 108. Both raise
    /// flag 26, clear flag 16 and hide Waku6.
    /// </summary>
    public void Item6use2no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [16] && SingletonMonoBehaviour<FlagManager>.Instance.flags [86] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [87]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [107] = true;

			SingletonMonoBehaviour<FlagManager>.Instance.flags [26] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            STAGE006 ();
			Waku6.SetActive (false);
		}

	}
    /// <summary>
    /// The flag-87 counterpart of Item6use2no48. It plays sound 18 and moves to STAGE018.
    /// </summary>
    public void Item6use3no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [16] && SingletonMonoBehaviour<FlagManager>.Instance.flags [86] && SingletonMonoBehaviour<FlagManager>.Instance.flags [87]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [108] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [26] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            STAGE018 ();
			Waku6.SetActive (false);
		}

	}

    /// <summary>
    /// Flag 85 switches Idou06no03 to STAGE037 and is one of the three flags Item7use1no03 needs.
    /// </summary>
    public void Item7get1no03 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [7] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [85] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE037 ();
		ITEM7_1 ();

	}
    /// <summary>
    /// Raises flag 88, which Item9use1no48's third block needs before it can consume item 7.
    /// </summary>
    public void Item7get2no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [7] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [88] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE052 ();
		ITEM7_1 ();

	}

    /// <summary>
    /// Flag 129 guards this so it runs only once. It lowers flag 27, which Item7use2no48 or
    /// Item9use1no48's third block raises. It does not set flag 7.
    /// </summary>
    public void Item7get3no48 () {
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags [129]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [27] = false;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [129] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM7_1();
		}

	}

    /// <summary>
    /// Needs flags 17, 85 and 105. It raises flag 106 and moves to STAGE005 without consuming item
    /// 7.
    /// </summary>
    public void Item7use1no03 () {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [17] && SingletonMonoBehaviour<FlagManager>.Instance.flags [85] && SingletonMonoBehaviour<FlagManager>.Instance.flags [105]) {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [106] = true;

            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            STAGE005 ();
	}

}
    /// <summary>
    /// Consumes item 7: clears flag 17, raises flags 27 and 132, and hides Waku7. Item9use1no48's
    /// third block requires flag 89 to be clear, so that block and this method cannot both pass for
    /// the same state.
    /// </summary>
    public void Item7use2no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [17] && SingletonMonoBehaviour<FlagManager>.Instance.flags [89]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [27] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [132] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [17] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            STAGE066 ();
			Waku7.SetActive (false);

		}

	}

    /// <summary>
    /// A third pickup that raises flag 86, the same effect as Item6get2no48 and Item9get1no02.
    /// </summary>
    public void Item8get1no03 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [8] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [86] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE045 ();
		ITEM8_1 ();

	}

    /// <summary>
    /// Lowers flag 28 and raises flag 91. That enables the middle branch of Item8use2no48 and makes
    /// Item9use1no48's fourth block fail.
    /// </summary>
    public void Item8get2no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [28] = false;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [91] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE029 ();
		ITEM8_2 ();

	}

    /// <summary>
    /// Flag 130 guards this so it runs only once. It lowers flag 28.
    /// </summary>
    public void Item8get3no48 () {
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags [130]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [28] = false;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [130] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM8_1();
		}

	}

    /// <summary>
    /// Does not consume the item. It needs flags 18 and 86, plays sound 10 and moves to STAGE022.
    /// </summary>
    public void Item8use1no03 () {
	if (SingletonMonoBehaviour<FlagManager>.Instance.flags [18] && SingletonMonoBehaviour<FlagManager>.Instance.flags [86]) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            STAGE022 ();
	}

}
    /// <summary>
    /// The order of the checks matters. Once flag 131 is set, the first branch catches every tap
    /// and moves to STAGE061, whatever is in hand. Before that, having item 8 in hand plus flag 91
    /// consumes the item (raises flags 131 and 28, clears flag 18, hides Waku8) without moving the
    /// background. Anything else plays sound 26. Trace: the first valid tap consumes the item, and
    /// the next tap goes to STAGE061.
    /// </summary>
    public void Item8use2no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [131] ) {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
            STAGE061 ();
		} else if (SingletonMonoBehaviour<FlagManager>.Instance.flags [18] && SingletonMonoBehaviour<FlagManager>.Instance.flags [91] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [131]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [131] = true;

			SingletonMonoBehaviour<FlagManager>.Instance.flags [28] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            Waku8.SetActive (false);

		} else {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);


		}

	}

    /// <summary>
    /// An item-9 pickup that raises flag 86, the same effect as Item8get1no03 and Item6get2no48.
    /// </summary>
    public void Item9get1no02 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [9] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [86] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE021 ();
		ITEM9_1 ();

	}

    /// <summary>
    /// Raises flag 92. Both Item9use1no48's fifth block and Item9use2no48 need that flag.
    /// </summary>
    public void Item9get2no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [9] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [92] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE048 ();
		ITEM9_1 ();

	}

    /// <summary>
    /// Flag 128 guards this so it runs only once. It lowers flag 29, which Item9use1no48's fifth
    /// block or Item9use2no48 raises.
    /// </summary>
    public void Item9get3no48 () {
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags [128]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [29] = false;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [128] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM9_1();
		}

	}

    /// <summary>
    /// Five independent checks, not an else-if chain, one for each in-hand flag: 11, 13, 17, 18 and
    /// 19. Each block needs one flag set and the next one clear, then consumes its item: it raises
    /// a flag in the 21 to 29 range and a record flag, clears the in-hand flag, hides the matching
    /// Waku, plays sound 21 and moves the backgrounds. SelectItem leaves only one in-hand flag
    /// true, so at most one block runs. If several matched, each would run and the last STAGE call
    /// would set the background.
    /// </summary>
    public void Item9use1no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [11] && SingletonMonoBehaviour<FlagManager>.Instance.flags [78] && SingletonMonoBehaviour<FlagManager>.Instance.flags [79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [80]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [120] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [21] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
			STAGE033 ();
			Waku1.SetActive (false);

		}
		// Requires flag 82 with flag 83 clear. It raises flag 122 and consumes item 3, a different
		// route from Item3use1no03.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [13] && SingletonMonoBehaviour<FlagManager>.Instance.flags [82] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [83]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [122] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [23] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [13] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE034 ();
			Waku3.SetActive (false);

		}
		// Requires flag 88 with flag 89 clear, the opposite of Item7use2no48's requirement on flag
		// 89, so the two cannot both pass for the same state.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [17] && SingletonMonoBehaviour<FlagManager>.Instance.flags [88] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [89]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [116] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [27] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [17] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE031 ();
			Waku7.SetActive (false);
		}
		// Requires flag 90 with flag 91 clear. Item8get2no48 sets flag 91, so after that pickup
		// only Item8use2no48 can consume item 8.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [18] && SingletonMonoBehaviour<FlagManager>.Instance.flags [90] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [91]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [118] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [28] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE032 ();
			Waku8.SetActive (false);

		}

		// Has the same condition as Item9use2no48. This block also raises flag 114 and moves to
		// STAGE030, while that method raises flag 125 and leaves the background as it is.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [19] && SingletonMonoBehaviour<FlagManager>.Instance.flags [92] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [93]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [114] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [29] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [19] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
            STAGE030 ();
			Waku9.SetActive (false);

		}
	}

    /// <summary>
    /// Consumes item 9 under the same condition as the fifth block of Item9use1no48, but with sound
    /// 18 and no background move.
    /// </summary>
    public void Item9use2no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [19] && SingletonMonoBehaviour<FlagManager>.Instance.flags [92] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [93]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [29] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [19] = false;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [125] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            Waku9.SetActive (false);

		}


	}

    /// <summary>
    /// Requires flag 93, the flag whose absence the other item-9 uses need. It does not consume
    /// item 9, so it can be repeated; it raises flag 138 and moves to STAGE101.
    /// </summary>
    public void Item9use3no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [19] && SingletonMonoBehaviour<FlagManager>.Instance.flags [93]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [138] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(34);
            STAGE101 ();

		}


	}
    /// <summary>
    /// Item-10 pickup. It raises flag 94, which Item10use1no48 needs.
    /// </summary>
    public void Item10get1no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [10] = true;

		SingletonMonoBehaviour<FlagManager>.Instance.flags [94] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE085 ();
		ITEM10_1 ();
	}

    /// <summary>
    /// Lowers flag 30, raised by Item10use1no48, and raises flag 95. Flag 95 makes Item10use1no48
    /// fail and enables Item10use2no48.
    /// </summary>
    public void Item10get2no48 () {
		SingletonMonoBehaviour<FlagManager>.Instance.flags [30] = false;
		SingletonMonoBehaviour<FlagManager>.Instance.flags [95] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            STAGE107 ();
		ITEM10_2 ();
	}

    /// <summary>
    /// A one-time use through flag 133. It consumes item 10 without moving the background.
    /// </summary>
    public void Item10use1no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [20] && SingletonMonoBehaviour<FlagManager>.Instance.flags [94] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [95] && !SingletonMonoBehaviour<FlagManager>.Instance.flags [133]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [30] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [133] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [20] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
            Waku10.SetActive (false);


		}


	}

    /// <summary>
    /// Needs flag 95 and has no one-time flag. Because it clears flag 20, a repeat needs
    /// SelectItem(10) first.
    /// </summary>
    public void Item10use2no48 () {
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags [20] && SingletonMonoBehaviour<FlagManager>.Instance.flags [95]) {
			SingletonMonoBehaviour<FlagManager>.Instance.flags [30] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [136] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags [20] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
            STAGE092 ();
			Waku10.SetActive (false);

		}


	}

    /// <summary>
    /// Hides both banner views before the scene load starts. The 3 is passed to
    /// FadeManager.LoadLevel as it is. Destroy(this) removes only this Moves component, not its
    /// GameObject.
    /// </summary>
    public void GameEnding1 () {
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 3);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        Destroy(this);
    }

//アイテム選択
	public void SelectItem (int no) {
		// Puts item no in hand: flag 10+no is set and the rest of flags 11 to 20 are cleared.
		for (int i = 1; i <= 10; i++) {
			// Any number outside 1 to 10, such as 0, leaves all ten flags false and empties the
			// hand. For example, SelectItem(3) sets flag 13 and clears the other nine.
			SingletonMonoBehaviour<FlagManager>.Instance.flags [10 + i] = (i == no);
		}
	}

	/// <summary>
	/// Slot k, counting from 0 in declaration order, sits at x = 2500·k. Items 1 to 8 have three
	/// slots each, so ITEM8_3 is slot 23 at 57500. Each call replaces the whole localPosition.
	/// </summary>
	public void ITEM1_1 () {
		PanelItems.transform.localPosition = new Vector3 (0, 0, 0);}

	public void ITEM1_2 () {
		PanelItems.transform.localPosition = new Vector3 (2500, 0, 0);}

	public void ITEM1_3 () {
		PanelItems.transform.localPosition = new Vector3 (5000, 0, 0);}

	public void ITEM2_1 () {
		PanelItems.transform.localPosition = new Vector3 (7500, 0, 0);}

	public void ITEM2_2 () {
		PanelItems.transform.localPosition = new Vector3 (10000, 0, 0);}

	public void ITEM2_3 () {
		PanelItems.transform.localPosition = new Vector3 (12500, 0, 0);}

	public void ITEM3_1 () {
		PanelItems.transform.localPosition = new Vector3 (15000, 0, 0);}

	public void ITEM3_2 () {
		PanelItems.transform.localPosition = new Vector3 (17500, 0, 0);}

	public void ITEM3_3 () {
		PanelItems.transform.localPosition = new Vector3 (20000, 0, 0);}

	public void ITEM4_1 () {
		PanelItems.transform.localPosition = new Vector3 (22500, 0, 0);}

	public void ITEM4_2 () {
		PanelItems.transform.localPosition = new Vector3 (25000, 0, 0);}

	public void ITEM4_3 () {
		PanelItems.transform.localPosition = new Vector3 (27500, 0, 0);}

	public void ITEM5_1 () {
		PanelItems.transform.localPosition = new Vector3 (30000, 0, 0);}

	public void ITEM5_2 () {
		PanelItems.transform.localPosition = new Vector3 (32500, 0, 0);}

	public void ITEM5_3 () {
		PanelItems.transform.localPosition = new Vector3 (35000, 0, 0);}

	public void ITEM6_1 () {
		PanelItems.transform.localPosition = new Vector3 (37500, 0, 0);}

	public void ITEM6_2 () {
		PanelItems.transform.localPosition = new Vector3 (40000, 0, 0);}

	public void ITEM6_3 () {
		PanelItems.transform.localPosition = new Vector3 (42500, 0, 0);}

	public void ITEM7_1 () {
		PanelItems.transform.localPosition = new Vector3 (45000, 0, 0);}

	public void ITEM7_2 () {
		PanelItems.transform.localPosition = new Vector3 (47500, 0, 0);}

	public void ITEM7_3 () {
		PanelItems.transform.localPosition = new Vector3 (50000, 0, 0);}

	public void ITEM8_1 () {
		PanelItems.transform.localPosition = new Vector3 (52500, 0, 0);}

	public void ITEM8_2 () {
		PanelItems.transform.localPosition = new Vector3 (55000, 0, 0);}

	public void ITEM8_3 () {
		PanelItems.transform.localPosition = new Vector3 (57500, 0, 0);}

	/// <summary>
	/// Item 9 has five slots, starting at slot 24: x runs from 60000 to 70000.
	/// </summary>
	public void ITEM9_1 () {
		PanelItems.transform.localPosition = new Vector3 (60000, 0, 0);}

	public void ITEM9_2 () {
		PanelItems.transform.localPosition = new Vector3 (62500, 0, 0);}

	public void ITEM9_3 () {
		PanelItems.transform.localPosition = new Vector3 (65000, 0, 0);}

	public void ITEM9_4 () {
		PanelItems.transform.localPosition = new Vector3 (67500, 0, 0);}

	public void ITEM9_5 () {
		PanelItems.transform.localPosition = new Vector3 (70000, 0, 0);}

	/// <summary>
	/// Item 10 continues with five more slots, from slot 29 at 72500 to slot 33 at 82500.
	/// </summary>
	public void ITEM10_1 () {
		PanelItems.transform.localPosition = new Vector3 (72500, 0, 0);}

	public void ITEM10_2 () {
		PanelItems.transform.localPosition = new Vector3 (75000, 0, 0);}

	public void ITEM10_3 () {
		PanelItems.transform.localPosition = new Vector3 (77500, 0, 0);}

	public void ITEM10_4 () {
		PanelItems.transform.localPosition = new Vector3 (80000, 0, 0);}

	public void ITEM10_5 () {
		PanelItems.transform.localPosition = new Vector3 (82500, 0, 0);}


//背景画像の切替え
	public void STAGE001 () {
		// STAGEnnn puts PanelRooms at x = -(nnn - 1)·2500, so STAGE001 sits at 0. Example:
		// STAGE080 gives -(79·2500) = -197500.
		PanelRooms.transform.localPosition = new Vector3 (0, 0, 0);}

	public void STAGE002 () {
		PanelRooms.transform.localPosition = new Vector3 (-2500, 0, 0);}

	public void STAGE003 () {
		PanelRooms.transform.localPosition = new Vector3 (-5000, 0, 0);}

	public void STAGE004 () {
		PanelRooms.transform.localPosition = new Vector3 (-7500, 0, 0);}

	public void STAGE005 () {
		PanelRooms.transform.localPosition = new Vector3 (-10000, 0, 0);}

	public void STAGE006 () {
		PanelRooms.transform.localPosition = new Vector3 (-12500, 0, 0);}

	public void STAGE007 () {
		PanelRooms.transform.localPosition = new Vector3 (-15000, 0, 0);}

	public void STAGE008 () {
		PanelRooms.transform.localPosition = new Vector3 (-17500, 0, 0);}

	public void STAGE009 () {
		PanelRooms.transform.localPosition = new Vector3 (-20000, 0, 0);}

	public void STAGE010 () {
		PanelRooms.transform.localPosition = new Vector3 (-22500, 0, 0);}

	public void STAGE011 () {
		PanelRooms.transform.localPosition = new Vector3 (-25000, 0, 0);}

	public void STAGE012 () {
		PanelRooms.transform.localPosition = new Vector3 (-27500, 0, 0);}

	public void STAGE013 () {
		PanelRooms.transform.localPosition = new Vector3 (-30000, 0, 0);}

	public void STAGE014 () {
		PanelRooms.transform.localPosition = new Vector3 (-32500, 0, 0);}

	public void STAGE015 () {
		PanelRooms.transform.localPosition = new Vector3 (-35000, 0, 0);}

	public void STAGE016 () {
		PanelRooms.transform.localPosition = new Vector3 (-37500, 0, 0);}

	public void STAGE017 () {
		PanelRooms.transform.localPosition = new Vector3 (-40000, 0, 0);}

	public void STAGE018 () {
		PanelRooms.transform.localPosition = new Vector3 (-42500, 0, 0);}

	public void STAGE019 () {
		PanelRooms.transform.localPosition = new Vector3 (-45000, 0, 0);}

	public void STAGE020 () {
		PanelRooms.transform.localPosition = new Vector3 (-47500, 0, 0);}

	public void STAGE021 () {
		PanelRooms.transform.localPosition = new Vector3 (-50000, 0, 0);}

	public void STAGE022 () {
		PanelRooms.transform.localPosition = new Vector3 (-52500, 0, 0);}

	public void STAGE023 () {
		PanelRooms.transform.localPosition = new Vector3 (-55000, 0, 0);}

	public void STAGE024 () {
		PanelRooms.transform.localPosition = new Vector3 (-57500, 0, 0);}

	public void STAGE025 () {
		PanelRooms.transform.localPosition = new Vector3 (-60000, 0, 0);}

	public void STAGE026 () {
		PanelRooms.transform.localPosition = new Vector3 (-62500, 0, 0);}

	public void STAGE027 () {
		PanelRooms.transform.localPosition = new Vector3 (-65000, 0, 0);}

	public void STAGE028 () {
		PanelRooms.transform.localPosition = new Vector3 (-67500, 0, 0);}

	public void STAGE029 () {
		PanelRooms.transform.localPosition = new Vector3 (-70000, 0, 0);}

	public void STAGE030 () {
		PanelRooms.transform.localPosition = new Vector3 (-72500, 0, 0);}

	public void STAGE031 () {
		PanelRooms.transform.localPosition = new Vector3 (-75000, 0, 0);}

	public void STAGE032 () {
		PanelRooms.transform.localPosition = new Vector3 (-77500, 0, 0);}

	public void STAGE033 () {
		PanelRooms.transform.localPosition = new Vector3 (-80000, 0, 0);}

	public void STAGE034 () {
		PanelRooms.transform.localPosition = new Vector3 (-82500, 0, 0);}

	public void STAGE035 () {
		PanelRooms.transform.localPosition = new Vector3 (-85000, 0, 0);}

	public void STAGE036 () {
		PanelRooms.transform.localPosition = new Vector3 (-87500, 0, 0);}

	public void STAGE037 () {
		PanelRooms.transform.localPosition = new Vector3 (-90000, 0, 0);}

	public void STAGE038 () {
		PanelRooms.transform.localPosition = new Vector3 (-92500, 0, 0);}

	public void STAGE039 () {
		PanelRooms.transform.localPosition = new Vector3 (-95000, 0, 0);}

	public void STAGE040 () {
		PanelRooms.transform.localPosition = new Vector3 (-97500, 0, 0);}

	public void STAGE041 () {
		PanelRooms.transform.localPosition = new Vector3 (-100000, 0, 0);}

	public void STAGE042 () {
		PanelRooms.transform.localPosition = new Vector3 (-102500, 0, 0);}

	public void STAGE043 () {
		PanelRooms.transform.localPosition = new Vector3 (-105000, 0, 0);}

	public void STAGE044 () {
		PanelRooms.transform.localPosition = new Vector3 (-107500, 0, 0);}

	public void STAGE045 () {
		PanelRooms.transform.localPosition = new Vector3 (-110000, 0, 0);}

	public void STAGE046 () {
		PanelRooms.transform.localPosition = new Vector3 (-112500, 0, 0);}

	public void STAGE047 () {
		PanelRooms.transform.localPosition = new Vector3 (-115000, 0, 0);}

	public void STAGE048 () {
		PanelRooms.transform.localPosition = new Vector3 (-117500, 0, 0);}

	public void STAGE049 () {
		PanelRooms.transform.localPosition = new Vector3 (-120000, 0, 0);}

	public void STAGE050 () {
		PanelRooms.transform.localPosition = new Vector3 (-122500, 0, 0);}

	public void STAGE051 () {
		PanelRooms.transform.localPosition = new Vector3 (-125000, 0, 0);}

	public void STAGE052 () {
		PanelRooms.transform.localPosition = new Vector3 (-127500, 0, 0);}

	public void STAGE053 () {
		PanelRooms.transform.localPosition = new Vector3 (-130000, 0, 0);}

	public void STAGE054 () {
		PanelRooms.transform.localPosition = new Vector3 (-132500, 0, 0);}

	public void STAGE055 () {
		PanelRooms.transform.localPosition = new Vector3 (-135000, 0, 0);}

	public void STAGE056 () {
		PanelRooms.transform.localPosition = new Vector3 (-137500, 0, 0);}

	public void STAGE057 () {
		PanelRooms.transform.localPosition = new Vector3 (-140000, 0, 0);}

	public void STAGE058 () {
		PanelRooms.transform.localPosition = new Vector3 (-142500, 0, 0);}

	public void STAGE059 () {
		PanelRooms.transform.localPosition = new Vector3 (-145000, 0, 0);}

	public void STAGE060 () {
		PanelRooms.transform.localPosition = new Vector3 (-147500, 0, 0);}

	public void STAGE061 () {
		PanelRooms.transform.localPosition = new Vector3 (-150000, 0, 0);}

	public void STAGE062 () {
		PanelRooms.transform.localPosition = new Vector3 (-152500, 0, 0);}

	public void STAGE063 () {
		PanelRooms.transform.localPosition = new Vector3 (-155000, 0, 0);}

	public void STAGE064 () {
		PanelRooms.transform.localPosition = new Vector3 (-157500, 0, 0);}

	public void STAGE065 () {
		PanelRooms.transform.localPosition = new Vector3 (-160000, 0, 0);}

	public void STAGE066 () {
		PanelRooms.transform.localPosition = new Vector3 (-162500, 0, 0);}

	public void STAGE067 () {
		PanelRooms.transform.localPosition = new Vector3 (-165000, 0, 0);}

	public void STAGE068 () {
		PanelRooms.transform.localPosition = new Vector3 (-167500, 0, 0);}

	public void STAGE069 () {
		PanelRooms.transform.localPosition = new Vector3 (-170000, 0, 0);}

	public void STAGE070 () {
		PanelRooms.transform.localPosition = new Vector3 (-172500, 0, 0);}

	public void STAGE071 () {
		PanelRooms.transform.localPosition = new Vector3 (-175000, 0, 0);}

	public void STAGE072 () {
		PanelRooms.transform.localPosition = new Vector3 (-177500, 0, 0);}

	public void STAGE073 () {
		PanelRooms.transform.localPosition = new Vector3 (-180000, 0, 0);}

	public void STAGE074 () {
		PanelRooms.transform.localPosition = new Vector3 (-182500, 0, 0);}

	public void STAGE075 () {
		PanelRooms.transform.localPosition = new Vector3 (-185000, 0, 0);}

	public void STAGE076 () {
		PanelRooms.transform.localPosition = new Vector3 (-187500, 0, 0);}

	public void STAGE077 () {
		PanelRooms.transform.localPosition = new Vector3 (-190000, 0, 0);}

	public void STAGE078 () {
		PanelRooms.transform.localPosition = new Vector3 (-192500, 0, 0);}

	public void STAGE079 () {
		PanelRooms.transform.localPosition = new Vector3 (-195000, 0, 0);}

	public void STAGE080 () {
		PanelRooms.transform.localPosition = new Vector3 (-197500, 0, 0);}

	public void STAGE081 () {
		PanelRooms.transform.localPosition = new Vector3 (-200000, 0, 0);}

	public void STAGE082 () {
		PanelRooms.transform.localPosition = new Vector3 (-202500, 0, 0);}

	public void STAGE083 () {
		PanelRooms.transform.localPosition = new Vector3 (-205000, 0, 0);}

	public void STAGE084 () {
		PanelRooms.transform.localPosition = new Vector3 (-207500, 0, 0);}

	public void STAGE085 () {
		PanelRooms.transform.localPosition = new Vector3 (-210000, 0, 0);}

	public void STAGE086 () {
		PanelRooms.transform.localPosition = new Vector3 (-212500, 0, 0);}

	public void STAGE087 () {
		PanelRooms.transform.localPosition = new Vector3 (-215000, 0, 0);}

	public void STAGE088 () {
		PanelRooms.transform.localPosition = new Vector3 (-217500, 0, 0);}

	public void STAGE089 () {
		PanelRooms.transform.localPosition = new Vector3 (-220000, 0, 0);}

	public void STAGE090 () {
		PanelRooms.transform.localPosition = new Vector3 (-222500, 0, 0);}

	public void STAGE091 () {
		PanelRooms.transform.localPosition = new Vector3 (-225000, 0, 0);}

	public void STAGE092 () {
		PanelRooms.transform.localPosition = new Vector3 (-227500, 0, 0);}

	public void STAGE093 () {
		PanelRooms.transform.localPosition = new Vector3 (-230000, 0, 0);}

	public void STAGE094 () {
		PanelRooms.transform.localPosition = new Vector3 (-232500, 0, 0);}

	public void STAGE095 () {
		PanelRooms.transform.localPosition = new Vector3 (-235000, 0, 0);}

	public void STAGE096 () {
		PanelRooms.transform.localPosition = new Vector3 (-237500, 0, 0);}

	public void STAGE097 () {
		PanelRooms.transform.localPosition = new Vector3 (-240000, 0, 0);}

	public void STAGE098 () {
		PanelRooms.transform.localPosition = new Vector3 (-242500, 0, 0);}

	public void STAGE099 () {
		PanelRooms.transform.localPosition = new Vector3 (-245000, 0, 0);}

	public void STAGE100 () {
		PanelRooms.transform.localPosition = new Vector3 (-247500, 0, 0);}

	public void STAGE101 () {
		PanelRooms.transform.localPosition = new Vector3 (-250000, 0, 0);}

	public void STAGE102 () {
		PanelRooms.transform.localPosition = new Vector3 (-252500, 0, 0);}

	public void STAGE103 () {
		PanelRooms.transform.localPosition = new Vector3 (-255000, 0, 0);}

	public void STAGE104 () {
		PanelRooms.transform.localPosition = new Vector3 (-257500, 0, 0);}

	public void STAGE105 () {
		PanelRooms.transform.localPosition = new Vector3 (-260000, 0, 0);}

	public void STAGE106 () {
		PanelRooms.transform.localPosition = new Vector3 (-262500, 0, 0);}

	public void STAGE107 () {
		PanelRooms.transform.localPosition = new Vector3 (-265000, 0, 0);}

	public void STAGE108 () {
		PanelRooms.transform.localPosition = new Vector3 (-267500, 0, 0);}

	public void STAGE109 () {
		PanelRooms.transform.localPosition = new Vector3 (-270000, 0, 0);}

	public void STAGE110 () {
		PanelRooms.transform.localPosition = new Vector3 (-272500, 0, 0);}

	public void STAGE111 () {
		PanelRooms.transform.localPosition = new Vector3 (-275000, 0, 0);}

	public void STAGE112 () {
		PanelRooms.transform.localPosition = new Vector3 (-277500, 0, 0);}

	public void STAGE113 () {
		PanelRooms.transform.localPosition = new Vector3 (-280000, 0, 0);}

	public void STAGE114 () {
		PanelRooms.transform.localPosition = new Vector3 (-282500, 0, 0);}

	public void STAGE115 () {
		PanelRooms.transform.localPosition = new Vector3 (-285000, 0, 0);}

	public void STAGE116 () {
		PanelRooms.transform.localPosition = new Vector3 (-287500, 0, 0);}

	public void STAGE117 () {
		PanelRooms.transform.localPosition = new Vector3 (-290000, 0, 0);}

	public void STAGE118 () {
		PanelRooms.transform.localPosition = new Vector3 (-292500, 0, 0);}

	public void STAGE119 () {
		PanelRooms.transform.localPosition = new Vector3 (-295000, 0, 0);}

	/// <summary>
	/// The farthest position: -(119·2500) = -297500.
	/// </summary>
	public void STAGE120 () {
		PanelRooms.transform.localPosition = new Vector3 (-297500, 0, 0);}

}
