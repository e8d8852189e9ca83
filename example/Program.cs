using System;
using System.Linq;
using UnityEngine;

// Starts the game scene at the level on the command line, as the level selection stores it, and
// prints what is shown at the start and after six seconds.
PlayerPrefs.SetInt("SelectedLevel", args.Length > 0 ? int.Parse(args[0]) : 0);
levelController controller = GameScene.Build();
Engine.Frame(0.5f);
Print();
while (Time.time < 6f) Engine.Frame(0.5f);
Print();

void Print()
{
	Transform spawns = controller.LevelplayerTranform.transform;
	Transform spawn = Enumerable.Range(0, spawns.childCount).Select(spawns.GetChild)
		.FirstOrDefault(s => Vector3.Distance(s.position, controller.player.transform.position) < 0.01f);
	Console.WriteLine($"At {Time.time} s, level {PlayerPrefs.GetInt("SelectedLevel")}:");
	Console.WriteLine("  player:      " + Shown(controller.player));
	Console.WriteLine("  spawn point: " + spawn?.name);
	Console.WriteLine("  level:       " + Shown(GameObject.Find("Levels")));
	Console.WriteLine("  gameplay:    " + Shown(GameObject.Find("GamePlay")));
	Console.WriteLine("  maps:        " + Shown(GameObject.Find("Maps")));
	Console.WriteLine("  canvas:      " + Shown(controller.uihandlerScript.gameObject));
}

static string Shown(GameObject parent)
{
	return string.Join(", ", Enumerable.Range(0, parent.transform.childCount)
		.Select(i => parent.transform.GetChild(i).gameObject).Where(g => g.activeSelf).Select(g => g.name));
}
