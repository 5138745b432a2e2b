/*
 * Plays scenes through Engine and checks timing, input, printed output and saved data. Load
 * deactivates leftover objects, queues a scene and steps two frames so it is built, awoken and
 * started. Output captures console text while an action runs. Engine state is static and shared,
 * so parallel test runs are turned off.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	static void Load(string scene)
	{
		Engine.Levels = new[] { "Title", "Level1CutScene", "Level1", "Level2CutScene", "Level2", "EndGame" };
		Engine.SceneLoaded = Program.Build;
		// Without this, objects left by earlier tests would still run Update in the first frame
		// below, before the pending load clears the list.
		foreach (GameObject left in Object.FindObjectsOfType(typeof(GameObject)))
			left.active = false;
		Application.LoadLevel(scene);
		// The first frame applies the load, builds the scene and awakes it. The second runs Start
		// and Update with 0.1 s elapsed.
		Engine.Frame(0);
		Engine.Frame(0.1f);
	}

	static T Find<T>() where T : Component
	{
		return (T)Object.FindObjectOfType(typeof(T));
	}

	static string Output(Action action)
	{
		var writer = new StringWriter();
		var stdout = Console.Out;
		Console.SetOut(writer);
		action();
		Console.SetOut(stdout);
		return writer.ToString();
	}

	[Fact]
	public void ControlScreenQuitsOnEscapeAndStartsOnSpace()
	{
		Load("Title");
		Engine.Quit = false;
		Engine.Frame(0.1f, KeyCode.Escape);
		Assert.True(Engine.Quit);
		Engine.Frame(0.1f, KeyCode.Space);
		Assert.Equal("Level1CutScene", Application.loadedLevelName);
	}

	[Fact]
	public void CutSceneLoadsTheNextSceneAfterFiveSeconds()
	{
		Load("Level1CutScene");
		// 4.5 s more stays below the five-second wait; one more second passes it.
		Engine.Frame(4.5f);
		Assert.Equal("Level1CutScene", Application.loadedLevelName);
		Engine.Frame(1);
		Assert.Equal("Level1", Application.loadedLevelName);
	}

	[Fact]
	public void EndGameReturnsToSceneZeroAfterFiveSeconds()
	{
		Load("EndGame");
		Engine.Frame(4.5f);
		Assert.Equal(5, Application.loadedLevel);
		Engine.Frame(1);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void LevelOptionsBuildsTheIntroAndSavesTheVisitOnce()
	{
		// A fresh folder per run, so visits saved elsewhere cannot appear in LevelsVisited.
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
		Load("Level2");
		Load("Level2");
		Assert.Equal(new[] { "Level 2", LevelsList.GetLevels()[1].LevelDescription }, Find<LevelOptions>().IntroText);
		Assert.Equal(new[] { 2 }, PlayerData.LoadPlayerData().LevelsVisited);
	}

	[Fact]
	public void GuiBarShrinksAsSodaIsDrunkAndEmptyLoadsTheNextScene()
	{
		Load("Level1");
		var gui = Find<Gui>().gameObject;
		// Drinking 50 narrows the 200-wide bar set in BuildLevel to 150. Drinking 150 more empties
		// it, which loads the next scene index.
		gui.SendMessage("DecrementSodaAmount", 50f);
		Assert.Contains("DrawTexture (100, 10, 150, 20) SodaBar", Output(() => Engine.Frame(0.1f)));
		gui.SendMessage("DecrementSodaAmount", 150f);
		Engine.Frame(0.1f);
		Assert.Equal("Level2CutScene", Application.loadedLevelName);
	}

	[Fact]
	public void SpawnerPlacesSodasAtTheHeightWithinTheRadius()
	{
		Load("Level1");
		Find<BonusSodaSpawner>().Spawn(5);
		var sodas = Object.FindObjectsOfType(typeof(BonusSoda)).Cast<BonusSoda>().Select(soda => soda.transform.position).ToArray();
		Assert.Equal(3, sodas.Length);
		// Radius 10 from BuildLevel bounds x² + z² by 100, and the spawn argument fixes y.
		Assert.All(sodas, position => Assert.Equal(5, position.y));
		Assert.All(sodas, position => Assert.True(position.x * position.x + position.z * position.z <= 100));
	}

	[Fact]
	public void BonusSodaIsCollectedOnlyByThePlayer()
	{
		Load("Level1");
		Find<BonusSodaSpawner>().Spawn(1);
		Engine.Frame(0.1f);
		var soda = Find<BonusSoda>();
		soda.gameObject.SendMessage("OnTriggerEnter", new GameObject("Rock").AddComponent<Collider>());
		Engine.Frame(3);
		Assert.Null(soda.audio.clip);
		Assert.Contains("Play BonusSodaCollect", Output(() => soda.gameObject.SendMessage("OnTriggerEnter", Find<SodaPlayer>().GetComponent<Collider>())));
		// The collected soda goes between 1.9 and 2.1 s after collection, leaving two of three.
		Engine.Frame(1.9f);
		Assert.Equal(3, Object.FindObjectsOfType(typeof(BonusSoda)).Length);
		Engine.Frame(0.2f);
		Assert.Equal(2, Object.FindObjectsOfType(typeof(BonusSoda)).Length);
	}

	[Fact]
	public void AmbientSoundsWaitTenSecondsThenFiveToNineteen()
	{
		Load("Level1");
		var audio = Find<AmbientSounds>().audio;
		Engine.Frame(9.5f);
		Assert.Null(audio.clip);
		Engine.Frame(1);
		Assert.NotNull(audio.clip);
		audio.clip = null;
		// Counted from the play, 4.5 s is under the five-second minimum and the later total of
		// 19.1 s exceeds nineteen.
		Engine.Frame(4.5f);
		Assert.Null(audio.clip);
		Engine.Frame(14.6f);
		Assert.NotNull(audio.clip);
	}

	[Fact]
	public void RotateAlwaysTurnsBySpeedTimesElapsedTime()
	{
		Load("Level1");
		var cup = Find<RotateAlways>();
		Engine.Frame(1);
		// Load's 0.1 s frame plus this 1 s frame gives 1.1 s. A turn of θ about y has y = sin(θ/2)
		// and w = cos(θ/2), and angle·π/360 is half the angle in radians.
		double half = cup.RotationSpeed * 1.1 * Math.PI / 360;
		Assert.Equal(Math.Sin(half), cup.transform.rotation.y, 4);
		Assert.Equal(Math.Cos(half), cup.transform.rotation.w, 4);
	}

	[Fact]
	public void DeviceCameraPlaysOnTheGuiTextureAndToggles()
	{
		Load("Level1");
		var deviceCamera = Find<DeviceCamera>();
		var webCam = (WebCamTexture)deviceCamera.GuiTexture.texture;
		Assert.True(webCam.isPlaying);
		deviceCamera.gameObject.SendMessage("Toggle");
		Assert.False(webCam.isPlaying);
		deviceCamera.gameObject.SendMessage("Toggle");
		Assert.True(webCam.isPlaying);
		deviceCamera.StopCamera();
		Assert.False(webCam.isPlaying);
	}

	[Fact]
	public void ViewportFitsTheCameraBetweenItsCorners()
	{
		Load("Level1");
		var viewport = Find<UIViewport>();
		// At 100 pixels per unit (size 3 on a 600-pixel screen), corners (-3, 2) and (-1, -1) lie
		// at pixels (100, 500) and (300, 200). That gives 100/800, 200/600, 200/800 and 300/600.
		Assert.Equal(new Rect(0.125f, 200 / 600f, 0.25f, 0.5f), viewport.camera.rect);
		Assert.Equal(viewport.fullSize * 0.5f, viewport.camera.orthographicSize);
		Assert.Equal(UISprite.Type.Tiled, Find<UITiledSprite>().type);
	}

	[Fact]
	public void ViewModelShowsTheIntroHidesItAndRunsTheButtons()
	{
		Load("Level1");
		var ui = Find<ViewModel>().Context;
		Assert.True(ui.ShowIntro);
		Assert.Equal(100, ui.SodaAmount);
		Assert.Equal("Level 1\n" + LevelsList.GetLevels()[0].LevelDescription, ui.IntroText);
		ui.ShowIntro = false;
		Engine.Frame(0.1f);
		ui.ShowIntro = true;
		Engine.Frame(0.1f);
		Assert.Empty(GameObject.FindGameObjectsWithTag("IntroCup"));
		Assert.Contains("OpenURL https://", Output(ui.BuyLevelsCommand));
		ui.ExitCommand();
		Engine.Frame(0.1f);
		Assert.Equal("Title", Application.loadedLevelName);
	}

	[Fact]
	public void ExampleHostPlaysFromTitleToEndGameAndBack()
	{
		Engine.Quit = false;
		// Each empty line steps 0.1 s. The drinks empty the soda, the waits let cut scenes and
		// EndGame time out, and escape quits from the title.
		Console.SetIn(new StringReader("space\n\nwait 5\n\ndrink 200\n\nwait 5\n\ndrink 200\n\nwait 5\n\nwait 5\nescape\n"));
		var output = Output(Program.Main);
		var scenes = output.Split('\n').Where(line => line.StartsWith("Loaded level")).ToArray();
		Assert.Equal(new[] { "Loaded level 0: Title", "Loaded level 1: Level1CutScene", "Loaded level 2: Level1", "Loaded level 3: Level2CutScene", "Loaded level 4: Level2", "Loaded level 5: EndGame", "Loaded level 0: Title" }, scenes);
		Assert.EndsWith("Quit\n", output);
	}
}
