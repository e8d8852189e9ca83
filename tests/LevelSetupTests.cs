/*
 * Tests of how the level controller sets up the selected level. Start stores the level index in
 * PlayerPrefs, builds the game scene and runs one half-second frame, so each test begins on a
 * level that has already started. The tests then check which level objects, characters, maps and
 * buttons are active, and run more time to check the changes the controller makes later.
 */
using UnityEngine;
using Xunit;

public class LevelSetupTests : SceneTest
{
	static levelController Start(int level)
	{
		// The level reaches the controller only through this preference, so it must be set before
		// GameScene.Build.
		PlayerPrefs.SetInt("SelectedLevel", level);
		levelController controller = GameScene.Build();
		Engine.Frame(0.5f);
		return controller;
	}

	static bool Shown(string name)
	{
		// GameObject.Find returns only active objects, so false means the map is either hidden or
		// gone.
		return GameObject.Find(name) != null;
	}

	[Fact]
	public void Level2ShowsOnlyItsOwnLevelAndDestroysTheOthersFiveSecondsLater()
	{
		levelController controller = Start(2);
		// Level index 2 uses child 2 of LevelplayerTranform as its spawn point.
		AssertNear(controller.LevelplayerTranform.transform.GetChild(2).position, controller.player.transform.position);
		for (int i = 0; i < MASHApplication.TotalLevels; i++)
		{
			Assert.Equal(i == 2, controller.LevArr[i].activeSelf);
			Assert.Equal(i == 2, controller.ObjInGamePlay[i].activeSelf);
			Assert.Equal(i == 2, controller.uihandlerScript.ObjecttiveArr[i].activeSelf);
		}
		// The test expects level index 2 to show MapInLev3 and, further down, level index 4 to
		// show the Lev5 maps.
		Assert.True(Shown("MapInLev3"));
		Assert.False(Shown("MapInLev1") || Shown("Map3InLev1") || Shown("MapInLev2") || Shown("MapInLev4") || Shown("MapObjectINLev5"));
		Assert.True(controller.jumpButton.activeSelf);
		Assert.False(controller.FarmerRunButton.activeSelf || controller.FruitDropButton.activeSelf);

		// With Start's frame, 5 s of scene time have now passed, and the other levels still exist.
		Run(4.5f);
		Assert.False(controller.LevArr[0] == null);
		Assert.True(controller.jumpButton.activeSelf);
		Run(0.5f);
		// After one more frame they are destroyed; objective 9 is checked as one of the other
		// levels' objectives.
		Assert.True(controller.LevArr[0] == null && controller.uihandlerScript.ObjecttiveArr[9] == null);
		Assert.False(controller.LevArr[2] == null || controller.uihandlerScript.ObjecttiveArr[2] == null);
		Assert.True(controller.FarmerRunButton.activeSelf);
		Assert.False(controller.jumpButton.activeSelf || controller.HorseRunButton.activeSelf);
	}

	[Theory]
	[InlineData(0, 2)]
	[InlineData(2, 1)]
	[InlineData(3, 3)]
	[InlineData(4, 4)]
	[InlineData(7, 5)]
	[InlineData(8, 5)]
	[InlineData(9, 5)]
	public void EachLevelShowsItsOneCharacterAndLevelsFrom7HideJump(int level, int character)
	{
		levelController controller = Start(level);
		// Children 1 to 5 of the player are the characters, and only the expected one may be
		// active.
		for (int i = 1; i <= 5; i++) Assert.Equal(i == character, controller.player.transform.GetChild(i).gameObject.activeSelf);
		Assert.Equal(level < 7, controller.jumpButton.activeSelf);
	}

	[Fact]
	public void Level3HidesBothRunButtonsAfterOneSecondAndLevel6KeepsThemAfterFive()
	{
		levelController controller = Start(3);
		// Both buttons are forced on, so level 3's own code must be what turns them off within a
		// second.
		controller.HorseRunButton.SetActive(true);
		controller.FarmerRunButton.SetActive(true);
		Run(1f);
		Assert.False(controller.HorseRunButton.activeSelf || controller.FarmerRunButton.activeSelf);

		// Clear empties the scene, so level 6 starts fresh, and unlike level 2 it still shows jump
		// after 5 s.
		Engine.Clear();
		controller = Start(6);
		Run(5f);
		Assert.False(controller.FarmerRunButton.activeSelf);
		Assert.True(controller.jumpButton.activeSelf);
	}

	[Fact]
	public void Level4TakesTheCameraPoseAndBothItsMaps()
	{
		levelController controller = Start(4);
		// The main camera must copy camTransform's local position and angles.
		AssertNear(controller.camTransform.transform.localPosition, controller.mainCamera.localPosition);
		AssertNear(controller.camTransform.transform.localEulerAngles, controller.mainCamera.localEulerAngles);
		Assert.True(Shown("MapObjectINLev5") && Shown("MapObject2InLev5"));
		Assert.False(Shown("MapInLev1") || Shown("MapInLev3"));
	}
}
