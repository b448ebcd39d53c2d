// The engine's part: opens the menu (level 1), runs a frame an argument, moves time on one second
// and opens the match (level 2) when the menu loaded it.
using System;
using System.Linq;
using UnityEngine;

setup menu = scenes.Menu();
foreach (string arg in args) {
	scenes.Frame(menu, arg);
	// labels are drawn as seats 2, 3, 1, 4
	string seats = GUI.labels.Count == 0 ? "menu hidden" : string.Join(" ", new[] { 2, 0, 1, 3 }.Select(i => GUI.labels[i]));
	Console.WriteLine(arg + ": seats " + seats + ", sounds " + menu.audio.played.Count + ", gTurn " + menu.gTurn);
	if (Application.quitting) {
		Console.WriteLine("quit");
		return;
	}
}
MonoBehaviour.MoveTime(1);
Console.WriteLine("ads: " + string.Join(" ", AdsManager.Instance.calls) + "; level " + Application.loadedLevel);
if (Application.loadedLevel == 2) {
	selection marker = scenes.Match();
	Console.WriteLine("turn " + game.turn + ", marker at " + marker.transform.position);
}

public static class scenes {
	// setup with the fields that its scene sets
	public static setup Menu(){
		Application.LoadLevel(1);
		setup menu = new setup();
		menu.pstatus = Enum.GetNames(typeof(Player));
		menu.ludoSkin = new GUISkin();
		menu.title = new Texture2D();
		menu.navSound = new AudioClip();
		menu.loadingobj = new GameObject();
		menu.loadingobj.SetActive(false);
		menu.SendMessage("Awake");
		menu.SendMessage("Start");
		return menu;
	}

	// "x,y" clicks at that point of the 800x550 layout, "esc" presses Escape.
	public static void Frame(setup menu, string arg){
		string[] xy = arg.Split(',');
		GUI.click = xy.Length == 2 ? (float.Parse(xy[0]), float.Parse(xy[1])) : null;
		Input.pressed = arg == "esc" ? KeyCode.Escape : KeyCode.None;
		GUI.labels.Clear();
		menu.SendMessage("OnGUI");
		menu.SendMessage("Update");
	}

	public static selection Match(){
		new game().SendMessage("Start");
		selection marker = new selection();
		marker.SendMessage("Update");
		return marker;
	}
}
