/*
 * Tests for the small menu, input, effect, audio and settings components. Each test builds the
 * objects it needs in an empty scene, then drives them by posted clicks, sent messages or frames.
 * Results are read back from the engine's state, such as the loaded level, the opened URL,
 * textures, materials and transforms.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : SceneTest
{
	[Fact]
	public void PlayAsksForTheSelectionScene()
	{
		// PlayButtonOnClick asks for the scene by name, so the test reads loadedLevelName.
		Object("Menu").AddComponent<MainMenueScript>().PlayButtonOnClick();
		Assert.Equal("SelectionSeen", Application.loadedLevelName);
	}
}

public class IntroButtonTests : SceneTest
{
	[Fact]
	public void EachButtonDoesItsOwnJobOnlyWhenClicked()
	{
		Object("Intro").AddComponent<Intro_GuiButton>();
		Engine.PostClick(100f, 300f);
		Engine.Frame(0.5f);
		// The level is still -1 after a frame, so a click at y 300 misses every button.
		Assert.Equal(-1, Application.loadedLevel);
		Assert.Null(Engine.openedURL);
		Engine.PostClick(100f, 420f);
		Engine.Frame(0.5f);
		Assert.Equal(1, Application.loadedLevel);
		Assert.Null(Engine.openedURL);
		Engine.PostClick(100f, 460f);
		Engine.Frame(0.5f);
		Assert.Equal("http://www.homepage.example", Engine.openedURL);
	}
}

public class LevelButtonTests : SceneTest
{
	[Fact]
	public void HoverSwapsTheTextureAndAClickAsksForTheScene()
	{
		GameObject button = Object("Level3Button");
		GUITexture texture = button.AddComponent<GUITexture>();
		loadLevelbutton load = button.AddComponent<loadLevelbutton>();
		load.normalTex = new Texture2D();
		load.hoverTex = new Texture2D();
		load.loadLevel = 3;
		// SendMessage calls the mouse handlers directly, as the engine would for the GUITexture.
		button.SendMessage("OnMouseEnter");
		Assert.Same(load.hoverTex, texture.texture);
		button.SendMessage("OnMouseExit");
		Assert.Same(load.normalTex, texture.texture);
		button.SendMessage("OnMouseDown");
		Assert.Equal(3, Application.loadedLevel);
	}
}

public class ExpressionSwitcherTests : SceneTest
{
	[Fact]
	public void TheArrowsStepThroughTheMaterialsWrappingBothWays()
	{
		GameObject frog = Object("Frog");
		Renderer renderer = frog.AddComponent<Renderer>();
		MaterialChange change = Object("Switcher").AddComponent<MaterialChange>();
		change.frog = frog;
		change.mats = new[] { new Material(), new Material(), new Material() };
		Engine.Frame(0.5f);
		// The first frame gives the frog the first material.
		Assert.Same(change.mats[0], renderer.material);
		// The buttons stand in a 200 x 50 area, centred and 70 pixels up from the bottom.
		float left = Screen.width / 2 - 100 + 20, right = left + 150, y = Screen.height - 70 + 20;
		// With width W and height H, left is W/2 - 80, right is W/2 + 70 and y is H - 50; left
		// from 0 wraps to 2, right from 2 wraps to 0, then right gives 1 and left gives 0.
		foreach ((float x, int expected) in new[] { (left, 2), (right, 0), (right, 1), (left, 0) })
		{
			Engine.PostClick(x, y);
			Engine.Frame(0.5f);
			Assert.Same(change.mats[expected], renderer.material);
		}
	}
}

public class BoatTests : SceneTest
{
	[Fact]
	public void TheBoatBobsAndRollsWithTime()
	{
		GameObject boat = Object("Boat");
		boat.transform.position = new Vector3(1f, 5f, 2f);
		boat.AddComponent<Boat>();
		Run(2f);
		// After 2 s the height is 5 + 0.2 × sin 2 ≈ 5.182, and x and z are unchanged.
		AssertNear(new Vector3(1f, 5f + 0.2f * Mathf.Sin(2f), 2f), boat.transform.position);
		// The roll is 3 × sin 3.5 ≈ -1.05°, and localEulerAngles reports it in 0–360, as ≈ 358.95.
		float roll = 3f * Mathf.Sin(2f + 1.5f);
		Assert.Equal(roll < 0f ? roll + 360f : roll, boat.transform.localEulerAngles.z, 0.01f);
	}
}

public class BillboardTests : SceneTest
{
	[Fact]
	public void TheBillboardStaysParallelToTheCamera()
	{
		Camera camera = Object("Camera").AddComponent<Camera>();
		camera.transform.localEulerAngles = new Vector3(30f, 45f, 10f);
		Billboard billboard = Object("Billboard").AddComponent<Billboard>();
		billboard.transform.position = new Vector3(4f, 2f, 7f);
		billboard.camera = camera;
		Engine.Frame(0.5f);
		Quaternion face = billboard.transform.rotation, view = camera.transform.rotation;
		AssertNear(view * Vector3.up, face * Vector3.up);
		// The back vectors summing to zero means the billboard's back axis points along the
		// camera's forward axis.
		AssertNear(new Vector3(0f, 0f, 0f), face * Vector3.back + view * Vector3.back);
	}
}

public class WoodEffectTests : SceneTest
{
	[Fact]
	public void TheAnimationEventsShowAndHideTheWood()
	{
		Effect effect = Object("Axe").AddComponent<Effect>();
		effect.wood = Object("Wood");
		// The first frame hides the wood.
		Engine.Frame(0.5f);
		Assert.False(effect.wood.activeSelf);
		effect.gameObject.SendMessage("Wood");
		Assert.True(effect.wood.activeSelf);
		effect.gameObject.SendMessage("Destroy");
		Engine.Frame(0.5f);
		Assert.False(effect.wood.activeSelf);
		// The Destroy event only hides the wood, and the component itself survives.
		Assert.False(effect == null);
	}
}

public class AdIdsTests : SceneTest
{
	[Fact]
	public void TheGettersReadTheAssetOrDefaultsAndTheSettersChangeTheSharedSettings()
	{
		// With no asset loaded, the getters fall back to their defaults.
		Assert.Equal("IOS_APP_ID", MASHSettings.getIOS_APP_ID());
		Assert.Equal(Brand.MASH, MASHSettings.getAPPLICATION_UPLOAD_BRAND_ANDROID());
		Engine.Clear();
		MASHSettings asset = ScriptableObject.CreateInstance<MASHSettings>();
		asset.IOS_APP_ID = "1234";
		// The getters load the asset from the "MASH Ids" resource.
		Engine.resources["MASH Ids"] = asset;
		Assert.Equal("1234", MASHSettings.getIOS_APP_ID());
		// A setter called on a new instance still changes the loaded asset, so the settings are
		// shared rather than held per instance.
		ScriptableObject.CreateInstance<MASHSettings>().SetAPPLICATION_UPLOAD_BRAND_ANDROID(Brand.SolviTia);
		Assert.Equal(Brand.SolviTia, MASHSettings.getAPPLICATION_UPLOAD_BRAND_ANDROID());
		Assert.Equal(Brand.SolviTia, asset.APPLICATION_UPLOAD_BRAND_ANDROID);
	}
}

public class SoundSourceTests : SceneTest
{
	[Fact]
	public void AddsASilentLinearSourceWithTheClip()
	{
		GameObject speaker = Object("Speaker");
		AudioClip clip = new AudioClip();
		AudioSource source = GameConstants.CreateAudioSource(clip, speaker);
		Assert.Same(source, speaker.GetComponent<AudioSource>());
		Assert.Same(clip, source.clip);
		// The source neither plays on awake nor loops, and its volume falls off linearly with
		// distance.
		Assert.False(source.playOnAwake || source.loop);
		Assert.Equal(AudioRolloffMode.Linear, source.rolloffMode);
	}
}
