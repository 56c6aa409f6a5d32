/*
 * Plays the game through Game with xUnit. Each test starts a fresh game with its own console
 * writer, taps scripts by name with Game.Command and advances time with Game.Wait. It then checks
 * the open scene, the flags, the x offsets of PanelRooms and PanelItems, and the printed lines.
 * The engine's state is static, so tests run one at a time, and time moves in frames of 1/64 s,
 * with one frame after each tap.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in's state is shared: one game at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays through example/: its scenes, its frames, its tap by name. Each test starts a new game.
/// </summary>
public class GameTests {

	readonly StringWriter output = new StringWriter ();

	/// <summary>
	/// xUnit builds a new instance per test, so output starts empty. SetOut comes first so that
	/// whatever NewGame prints lands in it.
	/// </summary>
	public GameTests () {
		Console.SetOut (output);
		Game.NewGame ();
	}

	static bool[] flags {
		get { return SingletonMonoBehaviour<FlagManager>.Instance.flags; }
	}

	static string Scene () {
		return SceneManager.GetActiveScene ().name;
	}

	static float X (string name) {
		return Game.objects [name].transform.localPosition.x;
	}

	static void Tap (string command) {
		Assert.True (Game.Command (command));
	}

	// The sounds, addresses and banners printed since the last call.
	string[] Printed () {
		var lines = output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
		output.GetStringBuilder ().Clear ();
		return lines;
	}

	void ToRoom () {
		Tap ("MoveOpening.StartScene");
		// room1 loads between 1.4 and 1.5 s after the tap, as the fade test shows, so 1.6 s is
		// past the load while the fade back to clear still runs.
		Game.Wait (1.6f);
		Printed ();
	}

	void ToEnding () {
		ToRoom ();
		Tap ("Moves.GameEnding1");
		// ending1 loads between 2.9 and 3 s after GameEnding1, as the ending test shows.
		Game.Wait (3);
		Printed ();
	}

	[Fact]
	public void NetworkWarningFollowsTheNetworkEachFrame () {
		bool down = Application.internetReachability == NetworkReachability.NotReachable;
		Assert.Equal (down, Game.objects ["NetworkWindow"].activeSelf);
		Assert.Equal (down, flags [0]);
		// Flips both by hand; one frame later both follow the network again, so they are set every
		// frame.
		Game.objects ["NetworkWindow"].SetActive (!down);
		flags [0] = !down;
		Game.Wait (Time.deltaTime);
		Assert.Equal (down, Game.objects ["NetworkWindow"].activeSelf);
		Assert.Equal (down, flags [0]);
	}

	[Fact]
	public void StartSceneFadesToRoomAndStopsResettingFlag0 () {
		Tap ("MoveOpening.StartScene");
		// Flag 0 is flipped after the tap and is still flipped in room1, so once StartScene has
		// run, the per-frame reset of flag 0 no longer happens.
		bool flag0 = !flags [0];
		flags [0] = flag0;
		Game.Wait (1.4f);
		Assert.Equal ("title", Scene ());
		Assert.InRange (SingletonMonoBehaviour<FadeManager>.Instance.fadeImage.color.a, 0.9f, 0.99f);
		Game.Wait (0.1f);
		Assert.Equal ("room1", Scene ());
		Assert.Equal (flag0, flags [0]);
		Game.Wait (1.5f);
		// Compared exactly; steps of 1/64 s add up without rounding.
		Assert.Equal (0, SingletonMonoBehaviour<FadeManager>.Instance.fadeImage.color.a);
	}

	[Fact]
	public void ViewsSlideToTheOffsetsTheFlagsPick () {
		ToRoom ();
		Tap ("Moves.LRboxno48");
		Assert.Equal (-180000, X ("PanelRooms"));
		Assert.Equal (new[] { "sound se07" }, Printed ());
		// Idou01no03 puts PanelItems at 47500, the offset later tests set before opening an item.
		Tap ("Moves.Idou01no03");
		Assert.Equal (47500, X ("PanelItems"));
		Tap ("Moves.STAGE120");
		Assert.Equal (-297500, X ("PanelRooms"));
	}

	[Fact]
	public void PickupSetsFlagsShowsTheItemAndMovesTheView () {
		ToRoom ();
		Tap ("Moves.Item2get1no03");
		Assert.True (flags [2] && flags [79]);
		Assert.Equal (7500, X ("PanelItems"));
		Assert.Equal (-55000, X ("PanelRooms"));
		Assert.Equal (new[] { "sound se01" }, Printed ());
	}

	[Fact]
	public void ChosenItemAloneIsInHandAndShowsItsPicture () {
		ToRoom ();
		Tap ("Moves.Item1get1no03");
		Tap ("Moves.SelectItem 3");
		Tap ("Moves.SelectItem 1");
		// Flags 11 to 20 mark the item in hand; selecting item 1 after item 3 leaves only flag 11
		// set.
		Assert.Equal (new[] { 11 }, Enumerable.Range (11, 10).Where (i => flags [i]));
		Tap ("Moves.Idou01no03");
		Tap ("MoveAboutItems.OpenItem1");
		// With item 1 in hand, OpenItem1 moves the view to 0; with item 2 in hand below, it leaves
		// 47500.
		Assert.Equal (0, X ("PanelItems"));
		Tap ("Moves.SelectItem 2");
		Assert.Equal (new[] { 12 }, Enumerable.Range (11, 10).Where (i => flags [i]));
		Tap ("Moves.Idou01no03");
		Tap ("MoveAboutItems.OpenItem1");
		Assert.Equal (47500, X ("PanelItems"));
	}

	[Fact]
	public void UsingTheItemInHandSetsFlagsHidesItsWakuAndMovesTheView () {
		ToRoom ();
		Tap ("Moves.Item1get1no03");
		Tap ("Moves.SelectItem 1");
		Printed ();
		Tap ("Moves.Item1use1no03");
		Assert.Equal (-102500, X ("PanelRooms"));
		Assert.Equal (new[] { "sound se04" }, Printed ());
		// The second use spends item 1: flag 11 drops and Waku1 is hidden.
		Tap ("Moves.Item1use2no48");
		Assert.True (flags [21] && flags [134]);
		Assert.False (flags [11]);
		Assert.False (Game.objects ["Waku1"].activeSelf);
		Assert.Equal (new[] { "sound se18" }, Printed ());
	}

	[Fact]
	public void SaveWritesEveryFlagAsOneOrZero () {
		// Deleted first because SetInt keeps any keys already in the file, which would throw off
		// the count.
		File.Delete ("PlayerPrefs.txt");
		ToRoom ();
		Tap ("Moves.Item7get1no03");
		flags [138] = true;
		Tap ("Moves.Save");
		var keys = File.ReadAllLines ("PlayerPrefs.txt");
		// There is one key per flag, named flag plus a three-digit index. Flag 0 follows the
		// network, so its expected value is read from the array.
		Assert.Equal (139, keys.Length);
		Assert.Contains ("flag000=" + (flags [0] ? 1 : 0), keys);
		Assert.Contains ("flag007=1", keys);
		Assert.Contains ("flag008=0", keys);
		Assert.Contains ("flag138=1", keys);
	}

	[Fact]
	public void EndingHidesBannersFadesAndRemovesMoves () {
		ToRoom ();
		Tap ("Moves.GameEnding1");
		Assert.Equal (new[] { "banner Top: hidden", "banner Bottom: hidden", "sound se09" }, Printed ());
		// No live Moves is left after GameEnding1, so Command rejects this tap and flag 1 stays
		// clear.
		Assert.False (Game.Command ("Moves.Item1get1no03"));
		Assert.False (flags [1]);
		Game.Wait (2.9f);
		Assert.Equal ("room1", Scene ());
		Game.Wait (0.1f);
		Assert.Equal ("ending1", Scene ());
	}

	[Fact]
	public void CoverGoesFourSecondsAfterTheEndingOpens () {
		ToRoom ();
		Tap ("Moves.GameEnding1");
		// With the tap's own frame this is 1 + 191 = 192 frames, exactly 3 s, and ending1 is open
		// by then.
		Game.Wait (3 - Time.deltaTime);
		Assert.Equal ("ending1", Scene ());
		// 255 more frames keep Cover1; one more, 4 s after, ends it.
		Game.Wait (4 - Time.deltaTime);
		Assert.True (Game.objects ["Cover1"]);
		Game.Wait (Time.deltaTime);
		Assert.False (Game.objects ["Cover1"]);
	}

	[Fact]
	public void LinksOpenTheirAddresses () {
		ToEnding ();
		Tap ("MoveEnd.OnFollow");
		Tap ("MoveEnd.OnReview");
		Tap ("MoveEnd.AppGame");
		Assert.Equal (new[] {
			"open http://mobile.twitter.com/example_studio",
			"open https://play.google.com/store/apps/details?id=com.example.roomgame",
			"open https://play.google.com/store/apps/dev?id=0000000000000000000"
		}, Printed ());
	}

	[Fact]
	public void BackToTitleHidesBannersAndFades () {
		ToEnding ();
		Tap ("MoveEnd.OnTitle");
		Assert.Equal (new[] { "banner Top: hidden", "banner Bottom: hidden" }, Printed ());
		Game.Wait (2.9f);
		Assert.Equal ("ending1", Scene ());
		Game.Wait (0.1f);
		Assert.Equal ("title", Scene ());
	}

	[Fact]
	public void BannersShowWhenRoomAndEndingOpen () {
		var shown = new[] {
			"banner Top (ca-app-pub-0000000000000000/0000000000): blank placeholder shown",
			"banner Bottom (ca-app-pub-0000000000000000/0000000001): blank placeholder shown"
		};
		Tap ("MoveOpening.StartScene");
		Game.Wait (1.6f);
		// Top prints before Bottom because Build adds AdmobHeader first and Start runs in
		// component order.
		Assert.Equal (shown, Printed ());
		Tap ("Moves.GameEnding1");
		Printed ();
		// 3.1 s is past ending1's load, and its new banners have had Start.
		Game.Wait (3.1f);
		Assert.Equal (shown, Printed ());
	}

	[Fact]
	public void UseWithoutItsItemInHandPlaysItsFailureSoundAndChangesNothing () {
		ToRoom ();
		Tap ("Moves.Item1get1no03");
		Tap ("Moves.Item8get2no48");
		Printed ();
		var before = flags.ToArray ();
		Tap ("Moves.Item1use1no03");
		Tap ("Moves.Item8use2no48");
		Assert.Equal (new[] { "sound se18", "sound se26" }, Printed ());
		Assert.Equal (before, flags);
		Assert.Equal (-70000, X ("PanelRooms"));
		Assert.True (Game.objects ["Waku8"].activeSelf);
	}

	[Fact]
	public void OnceOnlyUsesAndPickupsDoNothingTheSecondTime () {
		ToRoom ();
		Tap ("Moves.Item1get1no03");
		Tap ("Moves.SelectItem 1");
		Tap ("Moves.Item1use2no48");
		Tap ("Moves.SelectItem 1");
		Tap ("Moves.Item7get3no48");
		Assert.True (flags [129]);
		Assert.Equal (45000, X ("PanelItems"));
		// Idou01no03 resets PanelItems to 47500, so a repeated Item7get3no48 that moved the view
		// would show below; the repeats also print nothing.
		Tap ("Moves.Idou01no03");
		Printed ();
		Tap ("Moves.Item1use2no48");
		Tap ("Moves.Item7get3no48");
		Assert.Empty (Printed ());
		Assert.True (flags [11]);
		Assert.Equal (47500, X ("PanelItems"));
	}

	[Fact]
	public void Item8use2no48GoesStraightToStage061OnceFlag131IsSet () {
		ToRoom ();
		Tap ("Moves.Item8get2no48");
		Tap ("Moves.SelectItem 8");
		Printed ();
		Tap ("Moves.Item8use2no48");
		Assert.True (flags [131] && flags [28]);
		Assert.False (Game.objects ["Waku8"].activeSelf);
		// With flag 131 set, this second use plays se27 and moves the room view.
		Tap ("Moves.Item8use2no48");
		Assert.Equal (new[] { "sound se04", "sound se27" }, Printed ());
		Assert.Equal (-150000, X ("PanelRooms"));
	}

	[Fact]
	public void CloseUpsPickTheirPictureFromTheStateFlagsOrLeaveTheStrip () {
		ToRoom ();
		Tap ("Moves.SelectItem 3");
		// Each case resets the view with Idou01no03 before OpenItem3: either one of flags 80 and
		// 81 gives 15000, both give 17500, and neither leaves 47500.
		foreach (var (flag80, flag81, x) in new[] { (true, false, 15000f), (false, true, 15000f), (true, true, 17500f), (false, false, 47500f) }) {
			Tap ("Moves.Idou01no03");
			flags [80] = flag80;
			flags [81] = flag81;
			Tap ("MoveAboutItems.OpenItem3");
			Assert.Equal (x, X ("PanelItems"));
		}
		Tap ("Moves.Item6get2no48");
		Tap ("Moves.Item1get1no03");
		Tap ("Moves.SelectItem 9");
		Tap ("Moves.Idou01no03");
		Tap ("MoveAboutItems.OpenItem9");
		Assert.Equal (47500, X ("PanelItems"));
	}

	[Fact]
	public void FlagsNoScriptSetsOpenTheBranchesTheyGate () {
		ToRoom ();
		// With flag 124 set by hand, LRboxno48 goes to -197500 rather than the -180000 seen
		// without it, and se04 follows se07.
		flags [124] = true;
		Tap ("Moves.LRboxno48");
		Assert.Equal (-197500, X ("PanelRooms"));
		Assert.Equal (new[] { "sound se07", "sound se04" }, Printed ());
		Tap ("Moves.Item6get2no48");
		Tap ("Moves.SelectItem 6");
		flags [87] = true;
		Printed ();
		Tap ("Moves.Item6use2no48");
		Assert.False (flags [107]);
		Tap ("Moves.Item6use3no48");
		Assert.True (flags [108] && flags [26]);
		Assert.False (Game.objects ["Waku6"].activeSelf);
		Assert.Equal (new[] { "sound se18" }, Printed ());
		Assert.Equal (-42500, X ("PanelRooms"));
	}
}
