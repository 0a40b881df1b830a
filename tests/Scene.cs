using UnityEngine;
using Xunit;

// The game keeps its state in static fields: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from an empty scene with the game's shared flags cleared.</summary>
public abstract class Scene
{
	protected Scene()
	{
		EngineHost.Reset();
		PlayerPrefs.DeleteAll();
		EnemyKiller.isKill = false;
		LevelComplete.isgoal = false;
		pause_Game.isgamePaused = false;
		GamePaused_ButtonClicked.isdestroy_GamePausedDialog = false;
		SoundButton.soundState = 0;
	}

	/// <summary>A scene object with a SpriteRenderer and the given script.</summary>
	protected static T Add<T>(string name, float x = 0, float y = 0, string tag = "Untagged") where T : Component, new()
	{
		var obj = new GameObject(name) { tag = tag };
		obj.transform.position = new Vector3(x, y, 0);
		obj.AddComponent<SpriteRenderer>();
		T script = obj.AddComponent<T>();
		EngineHost.Enter(obj);
		return script;
	}

	/// <summary>The object stands at x, y within a thousandth.</summary>
	protected static void At(float x, float y, Component obj)
	{
		Assert.Equal(x, obj.transform.position.x, 3);
		Assert.Equal(y, obj.transform.position.y, 3);
	}

	protected static void Click(Component button) => button.gameObject.SendMessage("OnMouseDown");

	protected static void Touch(Component target, GameObject player) => EngineHost.Contact(target.gameObject, player.GetComponent<Collider>());
}
