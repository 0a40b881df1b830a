/*
 * Builds one level in an in-memory engine and drives it from text commands. The constructor resets
 * the engine, creates the player, camera, buttons, pause dialog, goal and enemy, and links the
 * scripts' fields to one another. It then runs one frame so that each script's Start runs. Run
 * turns a command into held keys, messages or contacts, advances frames, and replies with Status,
 * which reads the player's transform and body and the game's static flags. A new Level resets the
 * engine and empties the scene, so objects from an earlier Level drop out of it.
 */
using System;
using UnityEngine;

/// <summary>
/// Does the engine's part for one level: makes its objects with the game's scripts and the values a
/// scene would give them, then runs frames, keys, clicks and contacts. Sprites and clips are blank
/// placeholders.
/// </summary>
public class Level
{
	public readonly GameObject camera;
	public readonly GameObject player;

	public Level()
	{
		// Clears the scene, time, keys and recorded level; the game scripts' static flags are left
		// as they are.
		EngineHost.Reset();

		// Make enters the object before its components are added, so each script's Awake runs
		// inside AddComponent, before the fields below are set; Start, in the closing frame, sees
		// them.
		player = Make("Player", "Player", 0);
		player.AddComponent<SpriteRenderer>();
		player.AddComponent<Rigidbody>();
		player.AddComponent<BoxCollider>();
		MySprite1 death = player.AddComponent<MySprite1>();
		death.mysprite = Sprites(4);
		death.frameDelay = 0.1f;
		Player_Sprite sprite = player.AddComponent<Player_Sprite>();
		sprite.idle = Sprites(2);
		sprite.walk = Sprites(4);
		sprite.run = Sprites(4);
		sprite.idleframesPerSecond = 4;
		sprite.walkframesPerSecond = 10;
		sprite.runframesPerSecond = 14;
		player.AddComponent<PlayerMove>();
		player.AddComponent<AudioSource>();
		PlayerAudio audio = player.AddComponent<PlayerAudio>();
		audio.win = new AudioClip { name = "win" };
		audio.dead = new AudioClip { name = "dead" };

		camera = Make("Main Camera", "MainCamera", 0);
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		SmoothCamera2D follow = camera.AddComponent<SmoothCamera2D>();
		follow.Player = player;
		follow.target = player.transform;
		follow.fract = 0.1f;
		follow.xLeft = -5;
		follow.xRight = 60;
		follow.yDown = -5;
		follow.yUp = 20;

		MultiTouchDetect buttons = Make("Buttons", "Untagged", 0).AddComponent<MultiTouchDetect>();
		buttons.leftmove = Button("Left");
		buttons.leftmove.AddComponent<LeftButtonClick>().sprites = Sprites(2);
		buttons.rightmove = Button("Right");
		buttons.rightmove.AddComponent<RightButtonClick>().sprites = Sprites(2);
		buttons.upmove = Button("Up");
		buttons.upmove.AddComponent<UpButtonClick>().sprites = Sprites(2);
		buttons.downmove = Button("Down");
		buttons.downmove.AddComponent<DownButtonClick>().sprites = Sprites(2);
		buttons.gravityButton = Make("Gravity", "Untagged", 0);
		buttons.gravityButton.AddComponent<GravityButtonClick>();

		// Because it is made with new, the dialog and its children stay out of the scene: Find
		// cannot reach them and no Awake runs here.
		var pauseDialog = new GameObject("PauseDialog");
		pauseDialog.AddComponent<Animator>();
		pauseDialog.AddComponent<Paused_dialog>();
		// One child per enum value, named by that value, with Select_Button set to it.
		foreach (GamePaused_ButtonClicked.myEnum choice in Enum.GetValues<GamePaused_ButtonClicked.myEnum>())
		{
			var child = new GameObject(choice.ToString());
			child.AddComponent<GamePaused_ButtonClicked>().Select_Button = choice;
			child.transform.parent = pauseDialog.transform;
		}
		buttons.pausedButton = Make("Pause", "Untagged", 0);
		pause_Game pause = buttons.pausedButton.AddComponent<pause_Game>();
		pause.pauseddialog = pauseDialog;
		pause.mycamera = camera;

		GameObject goal = Make("Goal", "Untagged", 20);
		goal.AddComponent<SpriteRenderer>();
		goal.AddComponent<LevelComplete>().mysprite = Sprites(2);

		GameObject enemy = Make("Enemy", "Untagged", 8);
		enemy.AddComponent<EnemyKiller>();
		EnemyMover mover = enemy.AddComponent<EnemyMover>();
		mover.maxAmount = 3;
		mover.step = 0.05f;
		// Runs Start on every enabled script in the scene, now that all the fields above are set.
		EngineHost.Frame();
	}

	public static Sprite[] Sprites(int count)
	{
		var sprites = new Sprite[count];
		for (int i = 0; i < count; i++)
		{
			sprites[i] = new Sprite { name = "frame" + i };
		}
		return sprites;
	}

	/// <summary>
	/// Places the object at (x, 0, 0) and enters it into the scene, waking any scripts it already
	/// has.
	/// </summary>
	static GameObject Make(string name, string tag, float x)
	{
		var obj = new GameObject(name) { tag = tag };
		obj.transform.position = new Vector3(x, 0, 0);
		EngineHost.Enter(obj);
		return obj;
	}

	static GameObject Button(string name)
	{
		GameObject button = Make(name, "Untagged", 0);
		button.AddComponent<SpriteRenderer>();
		return button;
	}

	/// <summary>Carries out one typed command and returns the line to print.</summary>
	public string Run(string command)
	{
		// Repeated spaces are dropped; an empty line gives verb "", runs no frame and returns
		// Status.
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words[0] : "";
		// With one word the argument stays null and frames stays 1, so "Space" holds for one
		// frame.
		string argument = words.Length == 2 ? words[1] : null;
		int frames = 1;
		if (words.Length > 2)
		{
			return "unknown command: " + command;
		}
		if ((verb == "click" || verb == "touch") && argument != null)
		{
			// Only live scene objects match, by exact name; the first match wins.
			GameObject target = GameObject.Find(argument);
			if (target == null)
			{
				return "no object named " + argument;
			}
			if (verb == "click")
			{
				target.SendMessage("OnMouseDown");
				target.SendMessage("OnMouseUp");
			}
			else
			{
				EngineHost.Contact(target, player.GetComponent<Collider>());
			}
			// This frame lets the scripts' Update react to the message.
			EngineHost.Frame();
		}
		else if (verb == "wait" && int.TryParse(argument, out frames) && frames >= 0)
		{
			EngineHost.Frames(frames);
		}
		else if (Enum.TryParse(verb, out KeyCode key) && char.IsLetter(verb[0]) && (argument == null || int.TryParse(argument, out frames) && frames >= 0))
		{
			EngineHost.Hold(key);
			EngineHost.Frames(frames);
			EngineHost.Release(key);
			// "RightArrow 60" gives GetKeyDown in the first of 60 held frames, then this frame
			// with only GetKeyUp: 61 frames in all. With 0, GetKeyDown and GetKeyUp are both true
			// here.
			EngineHost.Frame();
		}
		else if (verb != "")
		{
			return "unknown command: " + command;
		}
		return Status();
	}

	public string Status()
	{
		Quaternion turn = player.transform.localRotation;
		// A turn by a about z alone gives z = sin(a/2) and w = cos(a/2), so this returns a; at 90
		// degrees z = w = 0.707, giving π/2.
		double angle = 2 * Math.Atan2(turn.z, turn.w);
		double side = Math.Sign(player.transform.localScale.x);
		double across = side * Math.Cos(angle), along = side * Math.Sin(angle);
		// The larger component picks the axis, and a tie goes to left or right: no turn with x
		// scale -1 gives "left".
		string facing = Math.Abs(across) >= Math.Abs(along) ? (across > 0 ? "right" : "left") : (along > 0 ? "up" : "down");
		// An unloaded level leaves the name null, which is shown as "-".
		return "level " + (Application.loadedLevelName ?? "-") + " | gravity " + PlayerMove.mygravity + " | velocity " + player.GetComponent<Rigidbody>().velocity
			+ " facing " + facing + " | paused " + YesNo(pause_Game.isgamePaused) + " | dead " + YesNo(EnemyKiller.isKill) + " | won " + YesNo(LevelComplete.isgoal);
	}

	static string YesNo(bool value) => value ? "yes" : "no";
}
