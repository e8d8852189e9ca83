using UnityEngine;
using Xunit;

public class FruitDropTests : SceneTest
{
	levelController controller;
	GameObject basket;

	/// <summary>
	/// The full scene from GameScene.Build plus a Basket; the closing frame gives every script its
	/// Awake and Start before a test acts.
	/// </summary>
	public FruitDropTests()
	{
		controller = GameScene.Build();
		basket = Object("Basket");
		Engine.Frame(0.5f);
	}

	/// <summary>
	/// Makes a fruit tagged Fruits at the origin and its drop spot, a child of the basket placed at
	/// spotPosition whose FruitDroper holds the fruit's name. The spot is returned because triggers
	/// are sent to it.
	/// </summary>
	GameObject Fruit(string name, Vector3 spotPosition)
	{
		GameObject fruit = Object(name);
		fruit.tag = "Fruits";
		GameObject spot = Object(name + "Spot", basket);
		spot.transform.position = spotPosition;
		spot.AddComponent<FruitDroper>().FruitDropName = name;
		return spot;
	}

	[Fact]
	public void DroppingTheLastFruitPutsItOnItsSpotAndCompletesTheLevel()
	{
		GameObject spot = Fruit("Apple", new Vector3(3f, 1f, 2f));
		GameObject apple = GameObject.Find("Apple");
		// Only the player entering the spot shows the drop button.
		Enter(spot, controller.player);
		Assert.True(controller.FruitDropButton.activeSelf);
		// Checked after one frame: the fruit is renamed Done and untagged and moved under the
		// basket onto the spot's (3, 1, 2). The spot is destroyed and the button hidden, and with
		// no fruit tagged Fruits left the completion panel shows.
		controller.DropCandidateFruit();
		Engine.Frame(0.5f);
		Assert.Equal("Done", apple.name);
		Assert.Equal("Untagged", apple.tag);
		Assert.Equal(basket.transform, apple.transform.parent);
		AssertNear(new Vector3(3f, 1f, 2f), apple.transform.position);
		Assert.True(spot == null);
		Assert.False(controller.FruitDropButton.activeSelf);
		Assert.True(controller.uihandlerScript.GameCompletePanel.activeSelf);
	}

	[Fact]
	public void LeavingOrAnotherVisitorOrAFruitLeftDoesNotComplete()
	{
		GameObject spot = Fruit("Apple", new Vector3(3f, 1f, 2f));
		// The pear stays undelivered, so dropping the apple alone must not complete the level.
		Fruit("Pear", new Vector3(6f, 1f, 2f));
		// A visitor other than the player shows no button.
		Enter(spot, Object("Cow"));
		Assert.False(controller.FruitDropButton.activeSelf);
		Enter(spot, controller.player);
		// Leaving through the same helper with OnTriggerExit hides the button again and clears
		// FruitToDrop.
		Enter(spot, controller.player, "OnTriggerExit");
		Assert.False(controller.FruitDropButton.activeSelf);
		Assert.True(controller.FruitToDrop == null);
		Enter(spot, controller.player);
		controller.DropCandidateFruit();
		Assert.False(controller.uihandlerScript.GameCompletePanel.activeSelf);
	}
}

public class BasketsIntoTheCartTests : SceneTest
{
	/// <summary>
	/// SelectedLevel is stored before the frame that first runs the script; each cart gets a fresh
	/// canvas from GameScene.Canvas.
	/// </summary>
	levelhandling Cart(int level)
	{
		PlayerPrefs.SetInt("SelectedLevel", level);
		levelhandling handling = Object("LevelHandling").AddComponent<levelhandling>();
		handling.UihandlerScript = GameScene.Canvas();
		handling.cam = Object("Camera");
		handling.Lev8CamPosition = Object("Lev8CamPosition");
		handling.Lev8CamPosition.transform.position = new Vector3(5f, 6f, 7f);
		handling.cart = Object("Cart");
		handling.jumpButon = Object("JumpButton");
		Engine.Frame(0.5f);
		return handling;
	}

	[Fact]
	public void TheBasketAtThePlayerGoesIntoTheCartAtItsOwnPlace()
	{
		levelhandling handling = Cart(0);
		GameObject basket = Object("Apples");
		basket.AddComponent<FruitCatching>().UihandlerScript = handling.UihandlerScript;
		GameObject player = Object("Dude");
		// A visitor without the player tag leaves the catching button hidden; the Dude counts once
		// its tag is player.
		Enter(basket, Object("Cow"));
		Assert.False(handling.UihandlerScript.FruitCatchingButton.activeSelf);
		player.tag = "player";
		Enter(basket, player);
		Assert.True(handling.UihandlerScript.FruitCatchingButton.activeSelf);
		// TockriOfFruit is set directly, and ShitingFruitsToCart reads it as the basket to move.
		handling.TockriOfFruit = basket;
		handling.ShitingFruitsToCart();
		Assert.Equal(handling.cart.transform, basket.transform.parent);
		// A basket named Apples lands under the cart at this fixed local pose, whatever its pose
		// was before.
		AssertNear(new Vector3(0.13f, 1.117f, 0.788f), basket.transform.localPosition);
		AssertNear(new Vector3(0.1f, 176.95f, 349.147f), basket.transform.localEulerAngles);
	}

	[Fact]
	public void AnUnknownBasketStaysAndAFullCartCompletesOnce()
	{
		levelhandling handling = Cart(0);
		// A basket name the script does not know is left unparented.
		handling.TockriOfFruit = Object("Stone");
		handling.ShitingFruitsToCart();
		Assert.True(handling.TockriOfFruit.transform.parent == null);
		// Thirteen children under the cart do not complete the level; a fourteenth completes it on
		// the next frame.
		for (int i = 0; i < 13; i++) Object("Basket" + i, handling.cart);
		Engine.Frame(0.5f);
		GameObject complete = handling.UihandlerScript.GameCompletePanel;
		Assert.False(complete.activeSelf);
		Object("Basket13", handling.cart);
		Engine.Frame(0.5f);
		Assert.True(complete.activeSelf);
		// Hiding the panel and running another frame shows that completion fires once, not on
		// every frame while the cart is full.
		complete.SetActive(false);
		Engine.Frame(0.5f);
		Assert.False(complete.activeSelf);
	}

	[Fact]
	public void Level7MovesTheCamera()
	{
		// With SelectedLevel 7, the camera is moved to Lev8CamPosition's (5, 6, 7) and the jump
		// button is hidden.
		levelhandling handling = Cart(7);
		AssertNear(new Vector3(5f, 6f, 7f), handling.cam.transform.position);
		Assert.False(handling.jumpButon.activeSelf);
	}
}

public class DungDropTests : SceneTest
{
	FIeldUriya field;
	GameObject dude;

	public DungDropTests()
	{
		field = Object("Field").AddComponent<FIeldUriya>();
		field.Joystick = Object("Joystick");
		field.cartAnimator = Object("Cart").AddComponent<Animator>();
		// The cart animator starts disabled so that the test can see the entry enable it; the drop
		// point's (4, 0, 4) is where the dung must appear.
		field.cartAnimator.enabled = false;
		field.Gobar = Object("Gobar");
		field.dropingGobargettingPosintion = Object("DropPoint");
		field.dropingGobargettingPosintion.transform.position = new Vector3(4f, 0f, 4f);
		field.HelpingArrows = Object("Arrows");
		field.HomeTriger = Object("Home");
		field.AttackButton = Object("AttackButton");
		field.jumpButton = Object("JumpButton");
		field.mapPointInMap = Object("MapPoint");
		dude = Object("Dude");
		field.thirdpesoncontrollerScript = dude.AddComponent<ThirdPersonController>();
		Engine.Frame(0.5f);
	}

	[Fact]
	public void DudeEnteringDropsTheDungTwoSecondsLaterOnce()
	{
		ThirdPersonController controller = field.thirdpesoncontrollerScript;
		// The Dude entering hides the joystick, disables the controller and starts the cart, with
		// the dung not yet shown.
		Enter(field.gameObject, dude);
		Assert.False(field.Joystick.activeSelf || controller.enabled || field.Gobar.activeSelf);
		Assert.True(field.cartAnimator.enabled);
		// The drop is delayed: the dung is not shown 1.5 s after entry but is by 2 s, at the drop
		// point. By then the controls are back, HomeTriger is shown, speed is 0.7 and the arrows
		// are hidden.
		Run(1.5f);
		Assert.False(field.Gobar.activeSelf);
		Run(0.5f);
		Assert.True(field.Gobar.activeSelf && field.Joystick.activeSelf && controller.enabled && field.HomeTriger.activeSelf);
		AssertNear(new Vector3(4f, 0f, 4f), field.Gobar.transform.position);
		Assert.Equal(0.7f, controller.speed);
		Assert.False(field.HelpingArrows.activeSelf);

		// A second entry leaves the controls enabled, so the sequence runs only once.
		Enter(field.gameObject, dude);
		Assert.True(field.Joystick.activeSelf && controller.enabled);
	}

	[Fact]
	public void AnyoneElseChangesNothing()
	{
		// Any other visitor triggers nothing, even after the 2 s that the drop needs.
		Enter(field.gameObject, Object("Cow"));
		Run(2f);
		Assert.True(field.Joystick.activeSelf && field.HelpingArrows.activeSelf);
		Assert.False(field.cartAnimator.enabled || field.Gobar.activeSelf || field.HomeTriger.activeSelf);
	}
}

public class ReachingHomeTests : SceneTest
{
	UIHandler ui;

	public ReachingHomeTests()
	{
		ui = GameScene.Canvas();
	}

	// An object with five children, the given one tagged tag.
	GameObject Visitor(string name, int child, string tag)
	{
		GameObject visitor = Object(name);
		for (int i = 0; i < 5; i++) Object(name + "Child" + i, visitor).tag = i == child ? tag : "Untagged";
		return visitor;
	}

	[Theory]
	[InlineData(1)]
	[InlineData(3)]
	[InlineData(4)]
	public void AFarmerAmongTheChildrenOrFoodCompletesTheLevel(int farmer)
	{
		// Farmer tags on children 1, 3 and 4 each complete the level, and so does a visitor tagged
		// Food, checked after the panel is hidden again.
		HomeEntering home = Object("Home").AddComponent<HomeEntering>();
		home.uihandlerScript = ui;
		Enter(home.gameObject, Visitor("Horse", farmer, "Farmer"));
		Assert.True(ui.GameCompletePanel.activeSelf);
		ui.GameCompletePanel.SetActive(false);
		Object("Food").tag = "Food";
		Enter(home.gameObject, GameObject.Find("Food"));
		Assert.True(ui.GameCompletePanel.activeSelf);
	}

	[Fact]
	public void AnythingElseDoesNotCompleteAndLevel2HidesChild0()
	{
		PlayerPrefs.SetInt("SelectedLevel", 2);
		HomeEntering home = Object("Home").AddComponent<HomeEntering>();
		home.uihandlerScript = ui;
		HomeUnconditionalReach reach = Object("Reach").AddComponent<HomeUnconditionalReach>();
		reach.uihandlerScript = ui;
		// With level 2 selected, a Farmer tag on child 2 completes neither trigger, while
		// HomeEntering hides the visitor's child 0.
		GameObject cow = Visitor("Cow", 2, "Farmer");
		Enter(home.gameObject, cow);
		Enter(reach.gameObject, cow);
		Assert.False(ui.GameCompletePanel.activeSelf);
		Assert.False(cow.transform.GetChild(0).gameObject.activeSelf);
		// The calf, untagged with one child, and the ground, with no children, must not complete
		// the level either; the calf's only child is hidden as the cow's was.
		GameObject calf = Object("Calf");
		Object("CalfChild0", calf);
		Enter(home.gameObject, calf);
		GameObject ground = Object("Ground");
		Enter(home.gameObject, ground);
		Enter(reach.gameObject, ground);
		Assert.False(ui.GameCompletePanel.activeSelf || calf.transform.GetChild(0).gameObject.activeSelf);
		// HomeUnconditionalReach completes for an object tagged player, though none of its
		// children is tagged.
		GameObject player = Visitor("Dude", 0, "Untagged");
		player.tag = "player";
		Enter(reach.gameObject, player);
		Assert.True(ui.GameCompletePanel.activeSelf);
	}
}

public class FoodCatchingTests : SceneTest
{
	[Fact]
	public void ThePlayerHangsTheFoodUnderTheHorseHead()
	{
		GrossCatching food = Object("Food").AddComponent<GrossCatching>();
		food.HomeTriger = Object("Home");
		// Home gets two children so that child 1 can be checked once the food is caught.
		Object("Home0", food.HomeTriger);
		Object("Home1", food.HomeTriger);
		food.mapPointOfFood = Object("FoodMarker");
		GameObject head = Object("Head");
		head.tag = "HorseHead";
		// The head keeps the identity rotation, so the food's offset from (1, 2, 3), which is
		// (0.151, -0.569, 0.361), is the local position the food is given under it.
		head.transform.position = new Vector3(1f, 2f, 3f);
		GameObject player = Object("Dude");
		player.tag = "player";
		Engine.Frame(0.5f);
		Assert.False(food.HomeTriger.activeSelf);

		// A visitor other than the player leaves the food unparented.
		Enter(food.gameObject, Object("Cow"));
		Assert.True(food.transform.parent == null);
		Enter(food.gameObject, player);
		Assert.Equal(head.transform, food.transform.parent);
		AssertNear(new Vector3(1.151f, 1.431f, 3.361f), food.transform.position);
		Assert.False(food.mapPointOfFood.activeSelf);
		Assert.True(food.HomeTriger.activeSelf && food.HomeTriger.transform.GetChild(1).gameObject.activeSelf);
		// The map marker is destroyed rather than hidden, so it reads as null only after the frame
		// that carries out Destroy.
		Engine.Frame(0.5f);
		Assert.True(food.mapPointOfFood == null);
	}
}

public class HorseRaceTests : SceneTest
{
	HorseControlling Race(int level)
	{
		PlayerPrefs.SetInt("SelectedLevel", level);
		HorseControlling horses = Object("Horses").AddComponent<HorseControlling>();
		horses.JoystickCntrler = Object("Joystick").AddComponent<CNJoystick>();
		horses.A_HorsesplineMove = Object("HorseA").AddComponent<SWS.splineMove>();
		horses.B_HorsesplineMove = Object("HorseB").AddComponent<SWS.splineMove>();
		horses.A_HorseAnimator = horses.A_HorsesplineMove.gameObject.AddComponent<Animator>();
		horses.B_HorseAnimator = horses.B_HorsesplineMove.gameObject.AddComponent<Animator>();
		horses.race = Object("Race");
		// The four Race children are the countdown images.
		for (int i = 0; i < 4; i++) Object("Count" + i, horses.race);
		Engine.Frame(0.5f);
		return horses;
	}

	static bool Shown(HorseControlling horses, int child)
	{
		return horses.race.transform.GetChild(child).gameObject.activeSelf;
	}

	[Fact]
	public void InLevel1TheRaceCountsDownThenStarts()
	{
		HorseControlling horses = Race(1);
		Assert.False(horses.JoystickCntrler.enabled || horses.A_HorsesplineMove.enabled || horses.B_HorsesplineMove.enabled);
		// After RaceVS, frames fall 0.5, 1.5, 2.5 and 3.5 s later and show Count0 to Count3 one at
		// a time. Only at the last are both horses and the joystick enabled and RaceStart set on
		// both animators.
		horses.RaceVS();
		for (int second = 0; second < 4; second++)
		{
			Engine.Frame(second == 0 ? 0.5f : 1f);
			for (int child = 0; child < 4; child++) Assert.Equal(child == second, Shown(horses, child));
			Assert.Equal(second == 3, horses.A_HorsesplineMove.enabled && horses.B_HorsesplineMove.enabled && horses.JoystickCntrler.enabled);
		}
		Assert.True(horses.A_HorseAnimator.GetBool("RaceStart") && horses.B_HorseAnimator.GetBool("RaceStart"));
		// The Race object is still shown 5.5 s after RaceVS and is hidden, with Count3, by 6 s.
		Run(2f);
		Assert.True(horses.race.activeSelf);
		Run(0.5f);
		Assert.False(horses.race.activeSelf || Shown(horses, 3));
	}

	[Fact]
	public void OtherLevelsHoldNoRace()
	{
		// Level 0 enables the horses and joystick at once and shows no countdown.
		HorseControlling horses = Race(0);
		Assert.True(horses.JoystickCntrler.enabled && horses.A_HorsesplineMove.enabled && horses.B_HorsesplineMove.enabled);
		for (int child = 0; child < 4; child++) Assert.False(Shown(horses, child));
	}
}

public class LevelEndingTests : SceneTest
{
	LevelEnding ending;
	GameObject visitor;

	void Ending(int level, string visitorName)
	{
		// Clear first empties the scene, PlayerPrefs and the time scale, since one test calls
		// Ending twice and the first pass's objects would otherwise stay.
		Engine.Clear();
		PlayerPrefs.SetInt("SelectedLevel", level);
		ending = Object("Ending").AddComponent<LevelEnding>();
		ending.uihandlerScript = GameScene.Canvas();
		ending.OwnCam = Object("OwnCam");
		ending.Arrows = Object("Arrows");
		ending.Rider = Object("Rider");
		ending.JumpButton = Object("JumpButton");
		ending.MapRolaInThirdLevel = Object("MapRola");
		visitor = Object(visitorName);
		for (int i = 0; i < 4; i++) Object("Child" + i, visitor);
		Engine.Frame(0.5f);
		Enter(ending.gameObject, visitor);
	}

	[Theory]
	[InlineData(2, 1, 3f)]
	[InlineData(3, 3, 4f)]
	public void DudeRidesOffAndTheLevelCompletesThenPauses(int level, int character, float seconds)
	{
		// Level 2 hides child 1 and completes 3 s after entry; level 3 hides child 3 and takes 4
		// s. Both hide child 0 and the arrows and show the rider and its camera.
		Ending(level, "Dude");
		Transform dude = visitor.transform;
		Assert.False(ending.Arrows.activeSelf || dude.GetChild(0).gameObject.activeSelf || dude.GetChild(character).gameObject.activeSelf);
		Assert.True(ending.Rider.activeSelf && ending.OwnCam.activeSelf);
		Run(seconds - 0.5f);
		Assert.False(ending.uihandlerScript.GameCompletePanel.activeSelf);
		Run(0.5f);
		Assert.True(ending.uihandlerScript.GameCompletePanel.activeSelf);
		// After completion the time scale is 0, so further frames add no game time.
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void OtherLevelsOrVisitorsEndNothing()
	{
		// Level 0 with Dude, and level 2 with a visitor other than Dude, leave everything as built
		// even after 4 s.
		foreach ((int level, string visitorName) in new[] { (0, "Dude"), (2, "Cow") })
		{
			Ending(level, visitorName);
			Run(4f);
			Assert.True(ending.Arrows.activeSelf);
			Assert.False(ending.Rider.activeSelf || ending.OwnCam.activeSelf || ending.uihandlerScript.GameCompletePanel.activeSelf);
		}
	}
}

public class LionAttackTests : SceneTest
{
	[Theory]
	[InlineData(25f, true)]
	[InlineData(26f, false)]
	public void DudeNearTheLionPutsItInRange(float distance, bool inRange)
	{
		// The Dude stands at the origin and the lion on the z axis, so distance is the gap between
		// them; 25 is in range and 26 is not. LionScript sits on a child of the lion.
		GameObject dude = Object("Dude");
		GameObject lion = Object("Lion");
		EnemyHandling enemy = lion.AddComponent<EnemyHandling>();
		Object("LionBody", lion).AddComponent<LionScript>().player = dude.transform;
		lion.transform.position = new Vector3(0f, 0f, distance);
		LionAttacking zone = Object("LionZone").AddComponent<LionAttacking>();
		zone.Lion = lion;
		zone.enemyhandlingScript = enemy;
		Engine.Frame(0.5f);
		Enter(zone.gameObject, dude);
		Assert.Equal(inRange, enemy.IsRng);
		Assert.Equal(!inRange, enemy.IsMov);
	}
}

public class MapMarkerTests : SceneTest
{
	[Fact]
	public void TheMarkerStands250UnitsTowardAFarPointAndGoesWithIt()
	{
		GameObject player = Object("Dude");
		player.tag = "player";
		GameObject prefab = Object("MidPoint");
		prefab.AddComponent<SpriteRenderer>();
		prefab.AddComponent<MidPoint>();
		// MakePrefab takes the prefab out of the scene, so its MidPoint never runs and Find sees
		// only the spawned copy, MidPoint(Clone).
		Engine.MakePrefab(prefab);
		GameObject point = Object("Point", Object("Map"));
		point.transform.position = new Vector3(0f, 0f, 1000f);
		SpriteRenderer pointImage = point.AddComponent<SpriteRenderer>();
		point.AddComponent<MapPoint>().MapPointMidPoint = prefab;
		Run(1f);
		GameObject marker = GameObject.Find("MidPoint(Clone)");
		// A point 1000 units along z gives a marker at 250 on the same line, with the marker's
		// image shown and the point's own image hidden.
		AssertNear(new Vector3(0f, 0f, 250f), marker.transform.position);
		Assert.True(marker.GetComponent<SpriteRenderer>().enabled);
		Assert.False(pointImage.enabled);

		// At 100 units the roles swap: the marker hides and the point's image shows.
		point.transform.position = new Vector3(0f, 0f, 100f);
		Engine.Frame(0.5f);
		Assert.False(marker.GetComponent<SpriteRenderer>().enabled);
		Assert.True(pointImage.enabled);
		UnityEngine.Object.Destroy(point);
		Engine.Frame(0.5f);
		// Destroying the point takes its marker with it after the next frame.
		Assert.True(marker == null);
	}

	[Fact]
	public void WithoutAPrefabNothingIsSpawned()
	{
		// No MapPointMidPoint is set, and running must spawn nothing.
		Object("Point", Object("Map")).AddComponent<MapPoint>();
		Run(1f);
		Assert.True(GameObject.Find("MidPoint(Clone)") == null);
	}
}

public class LevelCameraTests : SceneTest
{
	[Fact]
	public void TheCameraIsPlacedAndLevel9HangsTheFruitUnderThePlayer()
	{
		// Both handlers place their camera at CamPosition's (1, 2, 3). Level9Handler also parents
		// the fruits to the player with the marker's pose, (0, 1, 0.5) and a 90° yaw, as their
		// local pose; under the unrotated player at (10, 0, 0), that gives (10, 1, 0.5).
		Level9Handler level9 = Object("Level9").AddComponent<Level9Handler>();
		level9.Cam = Object("Camera");
		level9.CamPosition = Object("CamPosition");
		level9.CamPosition.transform.position = new Vector3(1f, 2f, 3f);
		level9.Player = Object("Dude");
		level9.Player.transform.position = new Vector3(10f, 0f, 0f);
		level9.FruitsToDeliver = Object("Fruits");
		level9.FruitsLocalPosition = Object("FruitsMarker", Object("Marker"));
		level9.FruitsLocalPosition.transform.localPosition = new Vector3(0f, 1f, 0.5f);
		level9.FruitsLocalPosition.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
		Level10Handler level10 = Object("Level10").AddComponent<Level10Handler>();
		level10.Cam = Object("Camera10");
		level10.CamPosition = level9.CamPosition;
		Engine.Frame(0.5f);
		AssertNear(new Vector3(1f, 2f, 3f), level9.Cam.transform.position);
		AssertNear(new Vector3(1f, 2f, 3f), level10.Cam.transform.position);
		Assert.Equal(level9.Player.transform, level9.FruitsToDeliver.transform.parent);
		AssertNear(new Vector3(10f, 1f, 0.5f), level9.FruitsToDeliver.transform.position);
		AssertNear(new Vector3(0f, 90f, 0f), level9.FruitsToDeliver.transform.localEulerAngles);
	}
}

public class CartWheelTests : SceneTest
{
	[Fact]
	public void TheWheelsRunWhileThePlayerMovesAtLeast02()
	{
		wheelAnimation wheels = Object("Cart").AddComponent<wheelAnimation>();
		wheels.LeftWheelAnimator = Object("LeftWheel").AddComponent<Animator>();
		wheels.RightWheelAnimator = Object("RightWheel").AddComponent<Animator>();
		wheels.Player = Object("Dude").AddComponent<Animator>();
		// At 0.2 both wheel animators are enabled and at 0.19 both are disabled, so 0.2 itself
		// counts, and the state is set again each frame.
		foreach (float speed in new[] { 0.2f, 0.19f })
		{
			wheels.Player.SetFloat("speed", speed);
			Engine.Frame(0.5f);
			Assert.Equal(speed >= 0.2f, wheels.LeftWheelAnimator.enabled);
			Assert.Equal(speed >= 0.2f, wheels.RightWheelAnimator.enabled);
		}
	}
}

public class PauseTests : SceneTest
{
	[Fact]
	public void OneSecondAfterStartTimeStops()
	{
		// Time stops between 1 and 1.5 s after the object appears; Frame then adds seconds times a
		// zero timeScale, so Time.time stays at 1.5.
		Object("Pause").AddComponent<timescaling>();
		Run(1f);
		Assert.Equal(1f, Time.timeScale);
		Run(0.5f);
		Assert.Equal(0f, Time.timeScale);
		Run(1f);
		Assert.Equal(1.5f, Time.time);
	}
}
