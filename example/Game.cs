// The host's part that Unity plays: builds each level's objects, wires the scripts' fields as a scene would,
// and hands the scripts the clicks, triggers and frames typed on standard input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Level 0 is built first. Each line from standard input is then run as one command and answered
// with the state summary, until the input ends.
Game.Load(0);
for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(Game.Line(line));

public static class Game {
	/// <summary>
	/// Holds one array of script types per level index. Load(n) adds each type as a component on an
	/// object named after the type.
	/// </summary>
	static readonly Type[][] levels = {
		new[] { typeof(choosegr), typeof(chooseuk), typeof(chooseguidelang), typeof(LOADSCENE) },
		new[] { typeof(startgame), typeof(AUTODEL1), typeof(AUTODEL), typeof(onmouseclicksosto), typeof(onmouseclicklathos),
			typeof(CONTINUEBUTTON), typeof(ontriggeropen), typeof(ontriggeropen2), typeof(menu0) } };
	/// <summary>
	/// Objects with these names start inactive after every Load, and every other object starts
	/// active.
	/// </summary>
	static readonly string[] hidden = "frwor2 lang sosto lathos telos olo contin sos1 gr1 uk1 player1 one1 one2 metritis1 metritis2 myObject".Split(' ');
	public static int level;

	public static GameObject Find(string name) => GameObject.all.Find(o => o.name == name);
	/// <summary>
	/// A missing object is created, and its constructor adds it to GameObject.all. A later Find
	/// then returns that same object, so a script and any fields that share a name share one
	/// object.
	/// </summary>
	static GameObject Obj(string name) => Find(name) ?? new GameObject(name);

	public static void Load(int n) {
		level = Application.loadedLevel = n;
		// Only objects are dropped here. Static fields such as LOADSCENE.gr and Time.timeScale
		// keep their values across loads.
		GameObject.all.Clear();
		foreach (var t in levels[n]) {
			var script = Obj(t.Name).AddComponent(t);
			// Public fields are wired by type. A GameObject field gets the object named after the
			// field, a Text field gets a new Text on that object, and a field named onom gets the
			// string "audience".
			foreach (var f in t.GetFields())
				if (f.FieldType == typeof(GameObject)) f.SetValue(script, Obj(f.Name));
				else if (f.FieldType == typeof(Text)) f.SetValue(script, Obj(f.Name).AddComponent<Text>());
				else if (f.Name == "onom") f.SetValue(script, "audience");
		}
		// Level 1 needs a tagged audienc object with an Animation, which is active and so
		// reachable through FindWithTag, and a Collider on player1, which Line passes with every
		// message.
		if (n == 1) {
			Obj("audienc").tag = "audience";
			Obj("audienc").AddComponent<Animation>();
			Obj("player1").AddComponent<Collider>();
		}
		foreach (var o in GameObject.all) o.SetActive(!hidden.Contains(o.name));
		// Start goes to every object in creation order, including the ones just hidden.
		foreach (var o in GameObject.all) o.SendMessage("Start");
	}

	public static string Line(string line) {
		var words = line.Split(' ');
		var target = Find(words[0]);
		// For "wait N", each of the N frames sends Update to active objects, adds timeScale to
		// Time.time, then resumes due coroutines. At timeScale 1, a WaitForSeconds(55) resumes on
		// the 55th frame; at 0 it never does.
		if (words[0] == "wait")
			for (int i = 0; i < int.Parse(words[1]); i++) {
				foreach (var o in GameObject.all) if (o.activeSelf) o.SendMessage("Update");
				Time.time += Time.timeScale;
				MonoBehaviour.ResumeDue();
			}
		else if (target == null) return "no " + words[0] + " in level " + level;
		else target.SendMessage(words[1], Find("player1")?.GetComponent<Collider>());
		// A script's LoadLevel only changes loadedLevel, so the new level is built after the
		// command has finished.
		if (Application.loadedLevel != level) Load(Application.loadedLevel);
		// Objects carrying a script are left out, so this lists the plain active objects made by
		// field wiring or the level 1 extras.
		var shown = GameObject.all.Where(o => o.activeSelf && o.GetComponent<MonoBehaviour>() == null).Select(o => o.name);
		var texts = GameObject.all.Select(o => (o.name, o.GetComponent<Text>()?.text)).Where(t => t.text != null).Select(t => t.name + "=" + t.text);
		return $"level {level} gr {LOADSCENE.gr} timeScale {Time.timeScale}: {string.Join(" ", shown)} | {string.Join(" ", texts)}";
	}
}
