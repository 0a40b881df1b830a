/*
 * Exercises a whole level that the constructor builds fresh for each test. The tests drive it
 * three ways: through EngineHost, which holds and releases keys and steps frames; through
 * SendMessage("OnMouseDown"), which stands for a tap on a button object; and through level.Run,
 * whose returned status text is checked. Assertions read the player's Rigidbody velocity, shown
 * sprite and scale, and static fields the game's scripts share, such as PlayerMove.mygravity, the
 * MultiTouchDetect flags and EnemyKiller.isKill. Several tests write those statics directly to
 * reach a gravity mode or level number without playing up to it.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 1 to 6 on the example's level: walk and run, gravity, win, lose, respawn, pause.</summary>
public class LevelTests : Scene
{
	readonly Level level;

	public LevelTests()
	{
		level = new Level();
	}

	/// <summary>
	/// Re-read on every access, so each assertion sees the player's current velocity rather than a
	/// value captured earlier in the test.
	/// </summary>
	Vector3 Velocity => level.player.GetComponent<Rigidbody>().velocity;
	Sprite Shown => level.player.GetComponent<SpriteRenderer>().sprite;
	static GameObject Named(string name) => GameObject.Find(name);

	[Fact]
	public void RightKeyWalksThenRunsAndClickTurnsLeft()
	{
		EngineHost.Hold(KeyCode.RightArrow);
		EngineHost.Frames(10);
		// Only x and y are compared, as a tuple. Ten frames into holding right, the player is
		// expected at walking speed 5, with -8 on y.
		Assert.Equal((5f, -8f), (Velocity.x, Velocity.y));
		Assert.Contains(Shown, level.player.GetComponent<Player_Sprite>().walk);
		// Fifty more frames of the same key raise the expected x speed from 5 to 6 and switch the
		// shown sprite from the walk set to the run set.
		EngineHost.Frames(50);
		Assert.Equal((6f, -8f), (Velocity.x, Velocity.y));
		Assert.Contains(Shown, level.player.GetComponent<Player_Sprite>().run);
		Assert.True(level.player.transform.localScale.x > 0);
		EngineHost.Release(KeyCode.RightArrow);
		EngineHost.Frames(2);
		Assert.False(MultiTouchDetect.isright);

		// A tap on Left is expected to reverse both speed and facing within a single frame, giving
		// -5 on x and a negative x scale.
		Named("Left").SendMessage("OnMouseDown");
		EngineHost.Frame();
		Assert.Equal((-5f, -8f), (Velocity.x, Velocity.y));
		Assert.True(level.player.transform.localScale.x < 0);
	}

	[Fact]
	public void DirectionAcrossGravityIsRefused()
	{
		EngineHost.Frame();
		// In the starting gravity mode, W is expected to be refused: isup stays false and the
		// player stays still.
		EngineHost.Hold(KeyCode.W);
		EngineHost.Frames(3);
		Assert.False(MultiTouchDetect.isup);
		Assert.Equal(default(Vector3), Velocity);

		// Writing mode 2 directly changes the expected velocity to 8 on x and 5 on y after two
		// frames. In that mode, a tap on Right must leave isright unset.
		PlayerMove.mygravity = 2;
		EngineHost.Frames(2);
		Assert.Equal((8f, 5f), (Velocity.x, Velocity.y));
		Named("Right").SendMessage("OnMouseDown");
		Assert.False(MultiTouchDetect.isright);
	}

	[Fact]
	public void SpaceClickAndRotaterSwitchGravity()
	{
		EngineHost.Frame();
		EngineHost.Hold(KeyCode.Space);
		// Thirty frames of Space are expected to move the mode from 1 to 3 and set world gravity
		// to +20 on y. The player's rotation z of 1 is sin(180/2), which means a half turn about
		// z.
		EngineHost.Frames(30);
		Assert.Equal(3, PlayerMove.mygravity);
		Assert.Equal(20f, Physics.gravity.y);
		Assert.Equal(1f, level.player.transform.localRotation.z, 2);
		// The arrow for the direction gravity now pulls toward is dimmed to alpha 0.2, while the
		// other arrows stay at 1.
		Assert.Equal(0.2f, Named("Up").GetComponent<SpriteRenderer>().color.a);
		Assert.Equal(1f, Named("Left").GetComponent<SpriteRenderer>().color.a);

		// The Gravity button resets the mode to 1. One touch on a gravityRotater then gives mode 4
		// with gravity -20 on x, and Left becomes the dimmed arrow.
		Named("Gravity").SendMessage("OnMouseDown");
		Assert.Equal(1, PlayerMove.mygravity);
		var rotater = Add<gravityRotater>("Rotater");
		Touch(rotater, level.player);
		EngineHost.Frame();
		Assert.Equal(4, PlayerMove.mygravity);
		Assert.Equal(-20f, Physics.gravity.x);
		Assert.Equal(0.2f, Named("Left").GetComponent<SpriteRenderer>().color.a);
		Assert.Equal(1f, Named("Down").GetComponent<SpriteRenderer>().color.a);
	}

	[Fact]
	public void RotaterStepsRoundAllModesAndSpaceFlipsSideModes()
	{
		var rotater = Add<gravityRotater>("Rotater");
		// Four touches in a row are expected to give 4, 3, 2, 1. Starting from mode 1, the rotater
		// steps down and wraps round to 4 first.
		var modes = new int[4];
		for (int i = 0; i < 4; i++)
		{
			Touch(rotater, level.player);
			modes[i] = PlayerMove.mygravity;
		}
		Assert.Equal(new[] { 4, 3, 2, 1 }, modes);
		// Space swaps the two sideways modes, 2 and 4, back and forth.
		PlayerMove.mygravity = 2;
		level.Run("Space");
		Assert.Equal(4, PlayerMove.mygravity);
		level.Run("Space");
		Assert.Equal(2, PlayerMove.mygravity);
	}

	[Fact]
	public void GoalWinsAfterOneSecond()
	{
		// The status is reported at once. The win sprite, isgoal and the win sound follow, and
		// arrow keys are ignored while the player's alpha falls below zero.
		Assert.StartsWith("level - ", level.Run("touch Goal"));
		Assert.Same(Named("Goal").GetComponent<LevelComplete>().mysprite[1], Named("Goal").GetComponent<SpriteRenderer>().sprite);
		Assert.True(LevelComplete.isgoal);
		Assert.Equal("win", level.player.GetComponent<AudioSource>().clip.name);
		level.Run("RightArrow 5");
		Assert.False(MultiTouchDetect.isright);
		Assert.True(level.player.GetComponent<SpriteRenderer>().color.a < 0);
		// The levelcomplete page is reported only after a further 45 waits.
		Assert.Contains("level levelcomplete |", level.Run("wait 45"));
	}

	[Fact]
	public void EnemyKillsAndAsksForLevelFail()
	{
		level.Run("RightArrow 5");
		var enemy = Named("Enemy").transform;
		// The enemy's x is read after the touch, so the 30-step wait can show that the kill froze
		// both the enemy and the player.
		level.Run("touch Enemy");
		float x = enemy.position.x;
		// The status text ends with the dead and won flags.
		Assert.EndsWith("dead yes | won no", level.Run("wait 30"));
		Assert.Equal(x, enemy.position.x);
		Assert.Equal(default(Vector3), Velocity);
		Assert.True(level.player.GetComponent<MySprite1>().enabled);
		Assert.Contains(Shown, level.player.GetComponent<MySprite1>().mysprite);
		Assert.Equal("dead", level.player.GetComponent<AudioSource>().clip.name);
		// Keys are ignored while dead. After 40 more waits the fail page loads and isKill is
		// cleared again.
		level.Run("LeftArrow 3");
		Assert.False(MultiTouchDetect.isleft);
		Assert.StartsWith("level levelFail", level.Run("wait 40"));
		Assert.False(EnemyKiller.isKill);
	}

	[Fact]
	public void DestroyedPlayerRespawnsAndCameraFollowsMiniPlayer()
	{
		// A bare Player-tagged object with a Rigidbody serves as the prefab that player_Respawn is
		// given to bring the player back.
		var prefab = new GameObject("Player") { tag = "Player" };
		prefab.AddComponent<Rigidbody>();
		var point = Add<PlayerRespawnPoint>("Spawn", 40, 40);
		point.Player = level.player.transform;
		var mini = Add<MiniPlayerMove>("Mini");
		var respawn = Add<player_Respawn>("Respawn");
		respawn.Player = prefab;
		respawn.miniPlayer = mini.gameObject;
		respawn.playerSpawnPoint = point.transform;
		// The player and the bird share (3, 2), and the reborn player is expected there rather
		// than at (40, 40), where the spawn object was added.
		level.player.transform.position = new Vector3(3, 2, 0);
		EngineHost.Frame();

		Touch(Add<bird_Mover>("Bird", 3, 2), level.player);
		Assert.True(level.player == null);
		EngineHost.Frames(2);
		GameObject reborn = GameObject.FindWithTag("Player");
		Assert.Equal((3f, 2f), (reborn.transform.position.x, reborn.transform.position.y));
		// The mini player both holds the new player and becomes the camera's target at z -10.
		// After 150 frames the camera is expected over (3, 2).
		Assert.Same(reborn, mini.Player);
		Assert.Same(mini.transform, level.camera.GetComponent<SmoothCamera2D>().target);
		Assert.Equal(-10f, mini.transform.position.z);
		At(3, 2, mini);
		EngineHost.Frames(150);
		At(3, 2, level.camera.transform);
	}

	[Fact]
	public void PauseStopsTimeAndPlayResumes()
	{
		var overlay = new GameObject("Overlay");
		overlay.AddComponent<MeshRenderer>();
		overlay.AddComponent<plane>();
		// The overlay plane is entered before the pause so that the pause click can be seen
		// switching its renderer on.
		EngineHost.Enter(overlay);
		level.Run("click Pause");
		// The (Clone) suffix marks a copy made from a prefab; it is parented to the camera at x
		// -30.
		GameObject dialog = Named("PauseDialog(Clone)");
		Assert.Same(level.camera.transform, dialog.transform.parent);
		Assert.Equal(-30f, dialog.transform.position.x);
		Assert.True(overlay.GetComponent<MeshRenderer>().enabled);
		// Time scale is 0 and the camera's music is off only after the 62-step wait. Space during
		// the pause must leave the gravity mode at 1.
		level.Run("wait 62");
		Assert.Equal(0f, Time.timeScale);
		Assert.False(level.camera.GetComponent<AudioSource>().enabled);
		level.Run("Space");
		Assert.Equal(1, PlayerMove.mygravity);

		// Play sets the dialog's MyInt animator parameter to 1. Fifteen waits later, time and
		// music are back, and both the dialog and the overlay are gone.
		Assert.Contains("paused no", level.Run("click play"));
		Assert.Equal(1, dialog.GetComponent<Animator>().GetInteger("MyInt"));
		level.Run("wait 15");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(level.camera.GetComponent<AudioSource>().enabled);
		Assert.True(dialog == null);
		Assert.False(overlay.GetComponent<MeshRenderer>().enabled);

		// With currentlevel set to 7, replay is expected to reload playPage7 with gravity 1 and a
		// still player facing right. Home, chosen from a later pause, opens homePage.
		loadLevel.currentlevel = 7;
		level.Run("click Pause");
		Assert.StartsWith("level playPage7 | gravity 1 | velocity (0, 0, 0) facing right | paused no", level.Run("click replay"));
		level.Run("wait 80");
		level.Run("click Pause");
		Assert.StartsWith("level homePage", level.Run("click home"));
	}
}
