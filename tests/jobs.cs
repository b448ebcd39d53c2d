/*
 * Tests drive the menu through the host's scenes helpers, clicking points of the 800x550 layout
 * and moving time, then check seat values, sounds, ad calls, level loads and the match marker. The
 * constructor builds a fresh menu for each test.
 */
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the stand-ins' static state, do not run at once.
public class jobs {
	setup menu;

	public jobs(){
		// Clearing scripts first keeps FindObjectOfType from returning an earlier test's setup.
		Object.scripts.Clear();
		AdsManager.Instance.calls.Clear();
		menu = scenes.Menu();
	}

	/// <summary>
	/// Seat 1 comes first, so "1200" means seat 1 holds 1 and seat 2 holds 2.
	/// </summary>
	string seats(){ return "" + menu.p1set + menu.p2set + menu.p3set + menu.p4set; }

	[Fact]
	public void MenuOpensWithSeatsAndHidesBanner(){
		scenes.Frame(menu, "");
		Assert.Equal(new[] { "HideBannner" }, AdsManager.Instance.calls);
		Assert.Equal("1200", seats());
		// drawn as seats 2, 3, 1, 4
		Assert.Equal(new[] { "cpu", "off", "human", "off" }, GUI.labels);
	}

	[Fact]
	public void SeatArrowsStepAndWrap(){
		// "257,510" steps seat 1 from 1 to 2, then wraps from 2 to 0; "47,510" steps it back from
		// 0 to 2.
		var steps = new[] {
			("257,510", "2200"), ("257,510", "0200"), ("47,510", "2200"), ("322,212", "2000"), ("112,212", "2200"),
			("465,212", "2220"), ("677,212", "2200"), ("752,510", "2201"), ("542,510", "2200"),
		};
		foreach (var (click, after) in steps) {
			scenes.Frame(menu, click);
			Assert.Equal(after, seats());
		}
		// Each click plays exactly one sound.
		Assert.Equal(steps.Length, menu.audio.played.Count);
	}

	[Fact]
	public void OkGivesFirstSeatNotOffTheTurnThenAdsAndLoad(){
		foreach (string click in new[] { "47,510", "322,212", "398,260" })
			scenes.Frame(menu, click);
		// Seats now read "0000", so OK sets no turn and no level loads.
		MonoBehaviour.MoveTime(1);
		Assert.Equal(0, menu.gTurn);
		Assert.Equal(1, Application.loadedLevel);
		foreach (string click in new[] { "112,212", "398,260", "" })
			scenes.Frame(menu, click);
		// After "112,212" seats read "0200", so seat 2 is the first not off.
		Assert.Equal(2, menu.gTurn);
		Assert.Empty(GUI.labels);
		Assert.True(menu.loadingobj.activeSelf);
		MonoBehaviour.MoveTime(0.5f);
		Assert.Equal(new[] { "HideBannner", "ShowBannnerAtBottom", "ShowInterstitial" }, AdsManager.Instance.calls);
		Assert.Equal(1, Application.loadedLevel);
		MonoBehaviour.MoveTime(0.5f);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void EscapeQuits(){
		scenes.Frame(menu, "esc");
		Assert.True(Application.quitting);
	}

	[Fact]
	public void MatchTakesTurnAndMarkerStandsAtCorner(){
		scenes.Frame(menu, "398,260");
		MonoBehaviour.MoveTime(1);
		selection marker = scenes.Match();
		Assert.Equal(1, game.turn);
		Assert.Equal(new Vector3(27, 0.1f, 27), marker.transform.position);
		// Turn 0 leaves the marker where turn 4 put it.
		foreach (var (turn, x, z) in new[] { (2, 27, -27), (3, -27, -27), (4, -27, 27), (0, -27, 27) }) {
			game.turn = turn;
			marker.SendMessage("Update");
			Assert.Equal(new Vector3(x, 0.1f, z), marker.transform.position);
		}
	}
}
