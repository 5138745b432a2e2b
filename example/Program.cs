/*
 * Runs the game from the console. It registers the scene order and a callback that builds each
 * scene's objects on load, then requests scene 0. Each input line then becomes keys, a time step
 * or a direct call on a scene component, followed by one frame. Build and BuildLevel fill a
 * freshly cleared scene, and Find throws when the component is absent.
 */
using System;
using UnityEngine;
using EZData;
using Object = UnityEngine.Object;

public class Program
{
	public static void Main()
	{
		Engine.Levels = new[] { "Title", "Level1CutScene", "Level1", "Level2CutScene", "Level2", "EndGame" };
		Engine.SceneLoaded = Build;
		// The load only takes effect at the end of a frame, so this Frame(0) is what builds the
		// title scene before any input is read.
		Application.LoadLevel(0);
		Engine.Frame(0);
		string line;
		while (!Engine.Quit && (line = Console.ReadLine()) != null)
		{
			var words = line.Trim().Split(' ');
			// Every line advances time by 0.1 s unless it is "wait N". An empty line splits to a
			// single empty word, matches no case and so is one plain frame.
			float deltaTime = 0.1f;
			var keys = new KeyCode[0];
			try
			{
				switch (words[0])
				{
					case "space": keys = new[] { KeyCode.Space }; break;
					case "escape": keys = new[] { KeyCode.Escape }; break;
					case "wait": deltaTime = float.Parse(words[1]); break;
					case "drink": Find<Gui>().gameObject.SendMessage("DecrementSodaAmount", float.Parse(words[1])); break;
					case "spawn": Find<BonusSodaSpawner>().Spawn(float.Parse(words[1])); break;
					case "collect": Find<BonusSoda>().gameObject.SendMessage("OnTriggerEnter", Find<SodaPlayer>().GetComponent<Collider>()); break;
					case "play": Find<ViewModel>().Context.ShowIntro = false; break;
					case "exit": Find<ViewModel>().Context.ExitCommand(); break;
					case "buy": Find<ViewModel>().Context.BuyLevelsCommand(); break;
					case "camera": Find<DeviceCamera>().gameObject.SendMessage("Toggle"); break;
					case "stopcamera": Find<DeviceCamera>().StopCamera(); break;
					case "look": Look(); break;
				}
			}
			catch (Exception e)
			{
				// A missing argument, an unparsable number or a failed Find is reported here, and
				// the frame below still runs.
				Console.WriteLine(e.Message);
			}
			Engine.Frame(deltaTime, keys);
		}
	}

	/// <summary>
	/// Returns the first active match and throws instead of giving null, so a command that needs an
	/// absent component prints which type was missing.
	/// </summary>
	static T Find<T>() where T : Component
	{
		var found = (T)Object.FindObjectOfType(typeof(T));
		if (found == null)
			throw new InvalidOperationException("No " + typeof(T).Name + " in this scene");
		return found;
	}

	static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	public static void Build(string scene)
	{
		// Chooses by scene name. For example, "Level2" is not Title, a cut scene or EndGame, so
		// BuildLevel gets int.Parse("2") = 2.
		if (scene == "Title")
			Add<ControlScreen>("ControlScreen");
		else if (scene.EndsWith("CutScene"))
			Add<CutScene>(scene);
		else if (scene == "EndGame")
			Add<EndGame>("EndGame");
		else
			BuildLevel(int.Parse(scene.Substring("Level".Length)));
	}

	static void BuildLevel(int levelId)
	{
		var mainCamera = Add<Camera>("Main Camera");
		// Camera.main looks cameras up by this tag.
		mainCamera.gameObject.tag = "MainCamera";
		mainCamera.orthographicSize = 3;
		mainCamera.gameObject.AddComponent<AudioSource>();
		mainCamera.gameObject.AddComponent<AmbientSounds>().Clips = new[] { new AudioClip { name = "Birds" }, new AudioClip { name = "Fizz" } };

		var gui = Add<Gui>("Gui");
		gui.SodaBarLocation = new Rect(100, 10, 200, 20);
		gui.SodaBarTexture = new Texture { name = "SodaBar" };

		Add<LevelOptions>("LevelOptions").LevelId = levelId;
		var view = Add<NguiRootContext>("UI Root");
		view.gameObject.AddComponent<ViewModel>().View = view;

		var cup = Add<RotateAlways>("Intro Cup");
		cup.gameObject.tag = "IntroCup";
		cup.RotateAround = new Vector3(0, 1, 0);
		cup.RotationSpeed = 45;

		var prefab = new GameObject("BonusSoda");
		// The prefab stays inactive, so it gets no frame calls and is skipped by
		// FindObjectsOfType. The spawned copies are what count as sodas.
		prefab.active = false;
		prefab.AddComponent<BonusSoda>().BonusSodaCollect = new AudioClip { name = "BonusSodaCollect" };
		prefab.AddComponent<AudioSource>();
		prefab.AddComponent<Collider>();
		var spawner = Add<BonusSodaSpawner>("BonusSodaSpawner");
		spawner.BonusSodaPrefab = prefab;
		spawner.NumberToSpawn = 3;
		spawner.Radius = 10;

		Add<SodaPlayer>("Player").gameObject.AddComponent<Collider>();
		var deviceCamera = Add<DeviceCamera>("DeviceCamera");
		deviceCamera.GuiTexture = deviceCamera.gameObject.AddComponent<GUITexture>();

		var viewport = Add<UIViewport>("UI Camera");
		viewport.gameObject.AddComponent<Camera>();
		viewport.topLeft = new GameObject("TopLeft").transform;
		viewport.topLeft.position = new Vector3(-3, 2, 0);
		viewport.bottomRight = new GameObject("BottomRight").transform;
		viewport.bottomRight.position = new Vector3(-1, -1, 0);
		Add<UITiledSprite>("Tiled Sprite");
	}

	static void Look()
	{
		foreach (GameObject o in Object.FindObjectsOfType(typeof(GameObject)))
		{
			Console.WriteLine(o.name + " [" + o.tag + "] " + o.transform.position + " " + o.transform.rotation);
			var camera = o.GetComponent<Camera>();
			if (camera != null)
				Console.WriteLine("  rect " + camera.rect + " size " + camera.orthographicSize);
		}
		var viewModel = (ViewModel)Object.FindObjectOfType(typeof(ViewModel));
		if (viewModel != null)
			Console.WriteLine("IntroText: " + viewModel.Context.IntroText + "; ShowIntro: " + viewModel.Context.ShowIntro + "; SodaAmount: " + viewModel.Context.SodaAmount);
	}
}
