using System.Reflection;
using UnityEngine;

/// <summary>
/// The game scene built in code from the game's own classes, joined as the scene file joins them.
/// </summary>
public static class GameScene
{
	public static GameObject Object(string name, GameObject parent = null)
	{
		GameObject gameObject = new GameObject(name);
		if (parent != null) gameObject.transform.parent = parent.transform;
		return gameObject;
	}

	// Children named name0, name1, ..., ten units apart.
	static GameObject[] Children(GameObject parent, string name, int count)
	{
		GameObject[] children = new GameObject[count];
		for (int i = 0; i < count; i++)
		{
			children[i] = Object(name + i, parent);
			children[i].transform.position = new Vector3(10f * i, 0f, 0f);
		}
		return children;
	}

	public static UIHandler Canvas()
	{
		UIHandler ui = Object("Canvas").AddComponent<UIHandler>();
		ui.ObjecttiveArr = Children(ui.gameObject, "Objective", MASHApplication.TotalLevels);
		ui.FruitCatchingButton = Object("FruitCatchingButton", ui.gameObject);
		ui.FruitCatchingButton.SetActive(false);
		ui.GameCompletePanel = Object("GameCompletePanel", ui.gameObject);
		ui.GameCompletePanel.SetActive(false);
		return ui;
	}

	/// <summary>
	/// The player "Dude" with its six children, the GameController with levelController, the
	/// Canvas, spawn points, levels, gameplay objects, buttons and the maps with MapSelector.
	/// </summary>
	public static levelController Build()
	{
		UIHandler ui = Canvas();
		GameObject dude = Object("Dude");
		dude.tag = "player";
		dude.AddComponent<Collider>();
		Children(dude, "Child", 6);
		levelController controller = Object("GameController").AddComponent<levelController>();
		controller.uihandlerScript = ui;
		controller.player = dude;
		controller.LevelplayerTranform = Object("SpawnPoints");
		Children(controller.LevelplayerTranform, "Spawn", MASHApplication.TotalLevels);
		controller.LevArr = Children(Object("Levels"), "Level", MASHApplication.TotalLevels);
		controller.ObjInGamePlay = Children(Object("GamePlay"), "GamePlay", MASHApplication.TotalLevels);
		controller.mainCamera = Object("Main Camera").transform;
		controller.camTransform = Object("CamTransform");
		controller.camTransform.transform.localPosition = new Vector3(0f, 30f, -20f);
		controller.camTransform.transform.localEulerAngles = new Vector3(40f, 0f, 0f);
		controller.HorseRunButton = Object("HorseRunButton", ui.gameObject);
		controller.FarmerRunButton = Object("FarmerRunButton", ui.gameObject);
		controller.jumpButton = Object("JumpButton", ui.gameObject);
		controller.FruitDropButton = Object("FruitDropButton", ui.gameObject);
		MapSelector maps = Object("Maps").AddComponent<MapSelector>();
		foreach (FieldInfo map in typeof(MapSelector).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) map.SetValue(maps, Object(map.Name, maps.gameObject));
		return controller;
	}
}
