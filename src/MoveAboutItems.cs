/*
 * Picks which page of a horizontally laid-out item panel to show, from progress flags read out of
 * the shared FlagManager singleton. Each OpenItem method tests one item flag plus one or more
 * companion flags, then calls a single ITEM method. That ITEM method snaps PanelItems to a fixed x
 * slot. If no branch matches, nothing moves and the panel keeps whatever page it showed before.
 * Slots run 2500 units apart, from 0 for ITEM1_1 to 82500 for ITEM10_5. The ITEM methods are
 * public, so they can also be invoked directly to jump to pages no OpenItem method selects.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour {

	/// <summary>
	/// Moved by every ITEM method, so it must be assigned before any of them or any OpenItem method
	/// runs.
	/// </summary>
	public GameObject PanelItems;

	public void OpenItem1() {
		// Both flags must be set. If either is false, the call does nothing and the panel stays on
		// its current page.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true  // いす
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true)  {
			ITEM1_1 ();
		}
	}
	public void OpenItem2() {
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true  //電球
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true) {
			ITEM2_1 ();
		}
	}
	public void OpenItem3() {
		// With flag 13 set, flags 80 and 81 pick the page. Exactly one of them set gives ITEM3_1,
		// both set gives ITEM3_2, and neither set matches no branch, so nothing moves.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true  // カギ
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == false) {
			ITEM3_1 ();
		} else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == false
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true) {
			ITEM3_1 ();
		} else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true) {
			ITEM3_2 ();
		}
	}
	public void OpenItem4() {
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true  //クッキー
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true) {
			ITEM4_1 ();
		}
	}
	public void OpenItem5() {
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true  //財布
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true) { 
			ITEM5_1 ();
		}
	}

	public void OpenItem6() {
		// Flag 80 is the same flag OpenItem3 reads. Clear gives ITEM6_1 and set gives ITEM6_3;
		// ITEM6_2 is not reached from here.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true  //タオル
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == false) {
			ITEM6_1 ();
		} else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true  //タオル
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true) {
			ITEM6_3 ();
		}
	}
	public void OpenItem7() {
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17] == true  //鍋
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true) { 
			ITEM7_1 ();
		}
	}
	public void OpenItem8() {
		// Flag 86 is also required by every branch of OpenItem9.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[18] == true  //鍵
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true) { 
			ITEM8_1 ();
		}
	}
	public void OpenItem9() {
		// With flags 19 and 86 set, flags 78 and 104 pick the page. Both clear gives ITEM9_1, only
		// 104 set gives ITEM9_2, and both set gives ITEM9_3. With 78 set and 104 clear, no branch
		// matches and the panel stays put. Flag 78 is the same one OpenItem1 requires.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true //石鹸
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == false
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == false) {
			ITEM9_1 ();
		} else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == false
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true) {
			ITEM9_2 ();
		} else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[19] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[86] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true) {
			ITEM9_3 ();
		}
	}
	public void OpenItem10() {
		// Once flags 20 and 94 are set, flag 95 chooses the page: clear gives ITEM10_1, set gives
		// ITEM10_2.
		if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true //鉛筆
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[94] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[95] == false) {
			ITEM10_1 ();
		} else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[20] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[94] == true
			&& SingletonMonoBehaviour<FlagManager>.Instance.flags[95] == true) {
			ITEM10_2 ();
		}
	}

	//いす
	public void ITEM1_1() {
		// Slots follow declaration order, so slot k sits at x = 2500 * k. ITEM1_1 is slot 0, and
		// ITEM3_2 is slot 7 at 17500. Only x carries information; y and z are reset to 0 on every
		// call. Adding a page in the middle means shifting every later value by 2500.
		PanelItems.transform.localPosition  = new Vector3 (0, 0, 0); 
	}
	public void ITEM1_2() {
		PanelItems.transform.localPosition  = new Vector3 (2500, 0, 0); 
	}
	public void ITEM1_3() {
		PanelItems.transform.localPosition  = new Vector3 (5000, 0, 0); 
	}

	//電球
	public void ITEM2_1() {
		PanelItems.transform.localPosition  = new Vector3 (7500, 0, 0); 
	}
	public void ITEM2_2() {
		PanelItems.transform.localPosition  = new Vector3 (10000, 0, 0); 
	}
	public void ITEM2_3() {
		PanelItems.transform.localPosition  = new Vector3 (12500, 0, 0); 
	}

	//カギ
	public void ITEM3_1() {
		PanelItems.transform.localPosition  = new Vector3 (15000, 0, 0); 
	}
	public void ITEM3_2() {
		PanelItems.transform.localPosition  = new Vector3 (17500, 0, 0); 
	}
	public void ITEM3_3() {
		PanelItems.transform.localPosition  = new Vector3 (20000, 0, 0); 
	}

	//クッキー
	public void ITEM4_1() {
		PanelItems.transform.localPosition  = new Vector3 (22500, 0, 0); 
	}
	public void ITEM4_2() {
		PanelItems.transform.localPosition  = new Vector3 (25000, 0, 0); 
	}
	public void ITEM4_3() {
		PanelItems.transform.localPosition  = new Vector3 (27500, 0, 0); 
	}

	//財布
	public void ITEM5_1() {
		PanelItems.transform.localPosition  = new Vector3 (30000, 0, 0); 
	}
	public void ITEM5_2() {
		PanelItems.transform.localPosition  = new Vector3 (32500, 0, 0); 
	}
	public void ITEM5_3() {
		PanelItems.transform.localPosition  = new Vector3 (35000, 0, 0); 
	}

	//タオル
	public void ITEM6_1() {
		PanelItems.transform.localPosition  = new Vector3 (37500, 0, 0); 
	}
	public void ITEM6_2() {
		PanelItems.transform.localPosition  = new Vector3 (40000, 0, 0); 
	}
	public void ITEM6_3() {
		PanelItems.transform.localPosition  = new Vector3 (42500, 0, 0); 
	}

	//鍋
	public void ITEM7_1() {
		PanelItems.transform.localPosition  = new Vector3 (45000, 0, 0); 
	}
	public void ITEM7_2() {
		PanelItems.transform.localPosition  = new Vector3 (47500, 0, 0); 
	}
	public void ITEM7_3() {
		PanelItems.transform.localPosition  = new Vector3 (50000, 0, 0); 
	}

	//鍵
	public void ITEM8_1() {
		PanelItems.transform.localPosition  = new Vector3 (52500, 0, 0); 
	}
	public void ITEM8_2() {
		PanelItems.transform.localPosition  = new Vector3 (55000, 0, 0); 
	}
	public void ITEM8_3() {
		PanelItems.transform.localPosition  = new Vector3 (57500, 0, 0); 
	}

	//石鹸
	public void ITEM9_1() {
		// This group has five slots instead of three, so the next group starts at 72500 for
		// ITEM10_1.
		PanelItems.transform.localPosition  = new Vector3 (60000, 0, 0); 
	}
	public void ITEM9_2() {
		PanelItems.transform.localPosition  = new Vector3 (62500, 0, 0); 
	}
	public void ITEM9_3() {
		PanelItems.transform.localPosition  = new Vector3 (65000, 0, 0); 
	}
	public void ITEM9_4() {
		PanelItems.transform.localPosition  = new Vector3 (67500, 0, 0); 
	}
	public void ITEM9_5() {
		PanelItems.transform.localPosition  = new Vector3 (70000, 0, 0); 
	}

	//鉛筆
	public void ITEM10_1() {
		PanelItems.transform.localPosition  = new Vector3 (72500, 0, 0); 
	}
	public void ITEM10_2() {
		PanelItems.transform.localPosition  = new Vector3 (75000, 0, 0); 
	}
	public void ITEM10_3() {
		PanelItems.transform.localPosition  = new Vector3 (77500, 0, 0); 
	}
	public void ITEM10_4() {
		PanelItems.transform.localPosition  = new Vector3 (80000, 0, 0); 
	}
	public void ITEM10_5() {
		PanelItems.transform.localPosition  = new Vector3 (82500, 0, 0); 
	}
}
