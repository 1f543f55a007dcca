/*
 * These tests drive both levels through Game.Load and Game.Line, the same commands standard input
 * would give, and check the state left behind. That state is which objects are active, Text
 * contents, the audience clip, Time.timeScale and static counters. Quiz rebuilds level 1 and
 * replays the way into the quiz with a chosen language, then answers correctly a given number of
 * times. Game.Load clears objects but not static fields, so every test begins by loading a level
 * instead of relying on the state left by an earlier test.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests {
	static GameObject O(string name) => Game.Find(name);
	/// <summary>
	/// A name missing from the level makes O return null, so these fail with an exception rather
	/// than returning false.
	/// </summary>
	static bool Shown(string names) => names.Split(' ').All(n => O(n).activeSelf);
	static bool Hidden(string names) => names.Split(' ').All(n => !O(n).activeSelf);
	static string Text(string name) => O(name).GetComponent<Text>().text;
	static string Clip() => O("audienc").GetComponent<Animation>().clip;
	static void Play(params string[] lines) { foreach (var line in lines) Game.Line(line); }

	static void Quiz(string language, int right) {
		Game.Load(1);
		// menu0 LOAD12 first returns to level 0, where the language and LOADSCENE scripts exist,
		// and LOADSCENE LOAD1 then enters the quiz level again.
		Play("menu0 LOAD12", language + " LOAD1", "LOADSCENE LOAD1");
		for (int i = 0; i < right; i++) Play("onmouseclicksosto OnMouseDown");
	}

	[Fact]
	public void ChoosingTheLanguage() {
		foreach (var (script, gr) in new[] { ("choosegr", 1), ("chooseuk", 2) }) {
			Game.Load(0);
			Play(script + " LOAD1");
			Assert.Equal(gr, LOADSCENE.gr);
			Assert.True(Hidden("frwor1") && Shown("frwor2 lang"));
		}
	}

	[Fact]
	public void StartingAndLeavingTheQuiz() {
		Quiz("choosegr", 3);
		Play("onmouseclicklathos OnMouseDown", "menu0 LOAD12");
		Assert.Equal((0, 1f), (Game.level, Time.timeScale));
		Play("choosegr LOAD1", "LOADSCENE LOAD1");
		// Re-entering the quiz must start the right-answer counter from zero, even though it is
		// static.
		Assert.Equal((1, 0), (Game.level, onmouseclicksosto.numsosto));
	}

	[Fact]
	public void StartgameHidesFrwor() {
		Quiz("choosegr", 0);
		Play("startgame LOAD1");
		Assert.True(Hidden("frwor"));
	}

	[Fact]
	public void RightAnswer() {
		Quiz("choosegr", 1);
		Assert.Equal(("applause", "1/22"), (Clip(), Text("numsosto1")));
		Assert.True(Hidden("questions") && Shown("sosto olo contin"));
		Play("startgame LOAD1");
		// These 21 clicks plus the one in Quiz make 22, the total shown in "1/22", which ends the
		// quiz with telos shown.
		for (int i = 1; i < 22; i++) Play("onmouseclicksosto OnMouseDown");
		Assert.True(Shown("telos frwor") && Hidden("olo sosto contin"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void WrongAnswer() {
		// Two rounds of one right and one wrong answer are played, and only the state after the
		// second round is checked.
		for (int round = 0; round < 2; round++) {
			Quiz("chooseuk", 1);
			Play("onmouseclicklathos OnMouseDown");
		}
		Assert.Equal(("celebration", "1", "NO"), (Clip(), Text("numlathos1"), Text("minima")));
		Assert.True(Shown("telos") && Hidden("olo lathos contin"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void Continue() {
		Quiz("choosegr", 1);
		Play("CONTINUEBUTTON OnMouseDown");
		Assert.True(Shown("player1") && Hidden("sos1 olo"));
		Assert.Same(O("player1").transform, O("camer").transform.parent);
		Play("onmouseclicksosto OnMouseDown", "CONTINUEBUTTON OnMouseDown");
		Assert.True(Shown("player1 one1 metritis1 sos1 gr1") && Hidden("one2 metritis2 uk1 olo"));
		// The object either stays at its default position or moves to one of the two points.
		Assert.Contains(O("one1").transform.position, new[] { default, new Vector3(-21.9f, 0.6226028f, 25), new Vector3(13.99f, 0.6226028f, 13.69f) });
		// Fourteen right answers with chooseuk lead Continue to the one2 and uk1 branch instead.
		Quiz("chooseuk", 14);
		Play("CONTINUEBUTTON OnMouseDown");
		Assert.True(Shown("one2 metritis2 sos1 uk1") && Hidden("one1 metritis1 gr1"));
	}

	[Fact]
	public void SosLimit() {
		Quiz("chooseuk", 2);
		// Each waited frame adds Time.timeScale to Time.time. At 1, sos1 is still shown after 54
		// frames but hidden by frame 56.
		Play("CONTINUEBUTTON OnMouseDown", "wait 54");
		Assert.True(Shown("sos1"));
		Play("wait 2");
		Assert.True(Hidden("sos1"));
		Quiz("chooseuk", 2);
		// A wrong answer can set timeScale to 0, as WrongAnswer checks. Then Time.time stands
		// still, so 100 frames bring no coroutine due.
		Play("CONTINUEBUTTON OnMouseDown", "onmouseclicklathos OnMouseDown", "wait 100");
		Assert.True(Shown("sos1"));
	}

	[Fact]
	public void ReachingTheObject() {
		foreach (var (trigger, language, panel) in new[] { ("ontriggeropen", "choosegr", "gr1"), ("ontriggeropen2", "chooseuk", "uk1") }) {
			Quiz(language, 2);
			Play("CONTINUEBUTTON OnMouseDown", trigger + " OnTriggerEnter");
			Assert.True(Shown("myObject " + panel) && Hidden("sos1 player1 cube1 thavmastiko"));
			Assert.Null(O("camer").transform.parent);
		}
		// Checked once, after both triggers have run.
		Assert.True(Hidden("prmes prmes2"));
	}
}
