/*
 * Covers the menu pages around the levels by adding single button components to new objects,
 * setting their public choice fields, then clicking them or stepping frames. Results are read from
 * what Application and PlayerPrefs record: the loaded scene name, the opened link, a quit request,
 * and saved integers, mainly the sound setting under sound and unlocked progress under xyz. The
 * Made component and the Button helper keep setup short. Several tests first set statics such as
 * loadLevel.currentlevel, LevelButton_Move.flag or targethelp.isReadyText, so that scripts start
 * in a known state whatever ran before.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 10 to 19: the pages around the levels, sound, store links and saved progress.</summary>
public class MenuTests : Scene
{
	/// <summary>Put on a prefab, it lists each copy made of it, in order.</summary>
	class Made : MonoBehaviour
	{
		/// <summary>
		/// Static, so it is shared by every prefab that carries Made. The grid test clears it after
		/// adding Made to its two prefabs, so only the copies made later are listed.
		/// </summary>
		public static readonly List<GameObject> copies = new List<GameObject>();

		/// <summary>
		/// Awake runs once for each object carrying the component, so every copy of the prefab
		/// appends itself in creation order.
		/// </summary>
		void Awake() => copies.Add(gameObject);
	}

	/// <summary>
	/// Adds a T on a new object named name, passing x on to Add, lets the caller set its fields
	/// through set, and returns it, so one line builds a configured button.
	/// </summary>
	static T Button<T>(string name, System.Action<T> set, float x = 0) where T : Component, new()
	{
		T button = Add<T>(name, x);
		set(button);
		return button;
	}

	[Fact]
	public void HomePageButtonsOpenTheirPagesAndEscapeGoesBack()
	{
		// Each HomePage_ButtonClick choice is paired with the scene it must load, and a new button
		// is made and clicked for each pair.
		var pages = new Dictionary<HomePage_ButtonClick.myEnum, string> { [HomePage_ButtonClick.myEnum.play] = "levelPage", [HomePage_ButtonClick.myEnum.about] = "aboutscene", [HomePage_ButtonClick.myEnum.quit] = "exitPage" };
		foreach (var page in pages)
		{
			Click(Button<HomePage_ButtonClick>("Home", b => b.Select_Button = page.Key));
			Assert.Equal(page.Value, Application.loadedLevelName);
		}
		Click(Button<HomePage_ButtonClick>("More", b => b.Select_Button = HomePage_ButtonClick.myEnum.moreapp));
		Assert.StartsWith("http://www.kongregate.com/games/", Application.openedURL);
		Click(Button<ButtonClick>("Go", b => b.loadscene = "levelPage"));
		Assert.Equal("levelPage", Application.loadedLevelName);
		// backButtonPress reacts to Escape rather than a click, so the key is held for one frame
		// after the button exists.
		Button<backButtonPress>("Back", b => b.backpressscene = "homePage");
		EngineHost.Hold(KeyCode.Escape);
		EngineHost.Frame();
		Assert.Equal("homePage", Application.loadedLevelName);
	}

	[Fact]
	public void SoundButtonSavesTheSettingThatTheMusicFollows()
	{
		// The button starts on sprite 0. One click saves 1 under sound and shows sprite 1.
		var sound = Button<SoundButton>("Sound", b => b.sprites = Level.Sprites(2));
		EngineHost.Frame();
		Assert.Same(sound.sprites[0], sound.GetComponent<SpriteRenderer>().sprite);
		Click(sound);
		EngineHost.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Same(sound.sprites[1], sound.GetComponent<SpriteRenderer>().sprite);

		// A level built while sound is 1 keeps the camera's music off, even after pause and play
		// bring time back to 1.
		var level = new Level();
		Assert.False(level.camera.GetComponent<AudioSource>().enabled);
		level.Run("click Pause");
		level.Run("wait 62");
		level.Run("click play");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(level.camera.GetComponent<AudioSource>().enabled);
		// A second SoundButton click toggles the saved value back to 0.
		Click(Add<SoundButton>("Sound"));
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
	}

	[Fact]
	public void LevelPagesSlideTheCardsAndIgnoreClicksDuringASlide()
	{
		// flag is static, so it is reset here rather than carried over from another test.
		LevelButton_Move.flag = false;
		var first = Button<LevelButton_Move>("Level1", b => b.speed = 1.5f);
		var second = Button<LevelButton_Move>("Level2", b => { b.Select_Button = LevelButton_Move.myEnum.Level2; b.speed = 1.5f; });
		LevelPage_ButtonClick Page(LevelPage_ButtonClick.myEnum choice)
		{
			var button = Button<LevelPage_ButtonClick>(choice.ToString(), b => b.Select_Button = choice);
			button.gameObject.AddComponent<BoxCollider2D>();
			return button;
		}
		LevelPage_ButtonClick next = Page(LevelPage_ButtonClick.myEnum.next), previous = Page(LevelPage_ButtonClick.myEnum.previous);

		EngineHost.Frames(3);
		Click(next);
		// One click on next moves to page 1, and after six frames the first card has moved one
		// page width, from 0 to -13.5.
		Assert.Equal(1, LevelPage_ButtonClick.currentpage);
		EngineHost.Frames(6);
		Assert.Equal(-13.5f, first.transform.position.x);
		// On page 1 the previous button's sprite and collider are both expected off, while next
		// stays clickable.
		Assert.False(previous.GetComponent<SpriteRenderer>().enabled || previous.GetComponent<BoxCollider2D>().enabled);
		Assert.True(next.GetComponent<BoxCollider2D>().enabled);

		Click(next);
		EngineHost.Frames(9);
		// After the second page, next's collider is off and previous is on again.
		Assert.Equal((-27f, -13.5f), (first.transform.position.x, second.transform.position.x));
		Assert.False(next.GetComponent<BoxCollider2D>().enabled);
		Assert.True(previous.GetComponent<BoxCollider2D>().enabled);

		Click(previous);
		EngineHost.Frames(10);
		// Going back one page returns the first card to -13.5 and the second to 1.5.
		Assert.Equal((-13.5f, 1.5f), (first.transform.position.x, second.transform.position.x));
		Click(Page(LevelPage_ButtonClick.myEnum.back));
		Assert.Equal("homePage", Application.loadedLevelName);
	}

	[Fact]
	public void LevelGridUnlocksTheSavedLevelsAndOpensTheChosenOne()
	{
		// A saved progress of 17 should give 17 numbered unlock buttons and 13 lock buttons, 30
		// copies in all.
		PlayerPrefs.SetInt("xyz", 17);
		var cards = new[] { Add<Transform>("Level1"), Add<Transform>("Level2") };
		var unlocked = new GameObject("Unlock");
		unlocked.AddComponent<TextMesh>();
		unlocked.AddComponent<loadLevel>();
		unlocked.AddComponent<Made>();
		var locked = new GameObject("Lock");
		locked.AddComponent<Made>();
		Made.copies.Clear();
		var grid = new GameObject("Grid");
		grid.AddComponent<ReplayPage_ButtonClick>();
		grid.AddComponent<levelNumber_Generator>().unlockButton = unlocked;
		grid.GetComponent<levelNumber_Generator>().lockButton = locked;
		EngineHost.Enter(grid);
		EngineHost.Frame();

		Assert.Equal(30, Made.copies.Count);
		// The ?. leaves null for a copy without a TextMesh, so a lock copy among the first 17
		// would fail the comparison.
		Assert.Equal(Enumerable.Range(1, 17).Select(n => n.ToString()), Made.copies.Take(17).Select(c => c.GetComponent<TextMesh>()?.text));
		Assert.All(Made.copies.Skip(17), c => Assert.Equal("Lock(Clone)", c.name));
		// Buttons are parented to the Level1 and Level2 cards; the seventeenth copy, at index 16,
		// hangs on the second card.
		Assert.Same(cards[1].transform, Made.copies[16].transform.parent);
		// Copy 5 shares copy 0's x of 10 and sits 1.8 lower. Moving card 0 to -13.5 moves copy 0
		// to 10 - 13.5 = -3.5, because positions follow the parent card.
		At(10, 1.7f, Made.copies[0].transform);
		At(10, -0.1f, Made.copies[5].transform);
		cards[0].transform.position = new Vector3(-13.5f, 0, 0);
		At(-3.5f, 1.7f, Made.copies[0].transform);

		EngineHost.Frame();
		// Copy 0, level 1, opens the help scene, while copy 6, level 7, opens playPage7. The label
		// then reads the level that was chosen.
		Made.copies[0].SendMessage("OnMouseDown");
		Assert.Equal("helpscene", Application.loadedLevelName);
		Made.copies[6].SendMessage("OnMouseDown");
		Assert.Equal("playPage7", Application.loadedLevelName);
		var label = new GameObject("Label");
		label.AddComponent<TextMesh>();
		label.AddComponent<currentlevelText>();
		EngineHost.Enter(label);
		EngineHost.Frame();
		Assert.Equal("Level : 7", label.GetComponent<TextMesh>().text);
	}

	[Fact]
	public void LevelCompletePageUnlocksOneLevelAtATimeAndWrapsAfterThirty()
	{
		ReplayPage_ButtonClick Page(ReplayPage_ButtonClick.myEnum choice) => Button<ReplayPage_ButtonClick>(choice.ToString(), b => b.Select_Button = choice);
		ReplayPage_ButtonClick next = Page(ReplayPage_ButtonClick.myEnum.next), replay = Page(ReplayPage_ButtonClick.myEnum.replay), home = Page(ReplayPage_ButtonClick.myEnum.home);
		EngineHost.Frame();
		loadLevel.currentlevel = 9;
		Click(next);
		// From level 9, next opens playPage10 but raises the saved progress only to 2, one step,
		// not to 10.
		Assert.Equal(("playPage10", 2), (Application.loadedLevelName, PlayerPrefs.GetInt("xyz")));

		PlayerPrefs.SetInt("xyz", 10);
		// With 10 saved, replay raises it to 11 while keeping currentlevel and the reloaded page
		// at 10.
		Click(replay);
		Assert.Equal(("playPage10", 11, 10), (Application.loadedLevelName, PlayerPrefs.GetInt("xyz"), loadLevel.currentlevel));
		Click(home);
		Assert.Equal("homePage", Application.loadedLevelName);
		// After level 30, next wraps round to playPage1 and sets currentlevel back to 1.
		loadLevel.currentlevel = 30;
		Click(next);
		Assert.Equal(("playPage1", 1), (Application.loadedLevelName, loadLevel.currentlevel));
	}

	[Fact]
	public void LevelFailPageGoesHomeOrReplays()
	{
		loadLevel.currentlevel = 6;
		Click(Button<LevelFail_ButtonClick>("Replay", b => b.Select_Button = LevelFail_ButtonClick.myenum.replay));
		Assert.Equal("playPage6", Application.loadedLevelName);
		// A LevelFail_ButtonClick left at its default choice is expected to go home.
		Click(Add<LevelFail_ButtonClick>("Home"));
		Assert.Equal("homePage", Application.loadedLevelName);
	}

	[Fact]
	public void ExitBoxSlidesInThenYesQuitsNoGoesHomeAndRateOpensTheRateLink()
	{
		// The Ids object supplies the ids that the rate link below carries.
		Add<CID_PID>("Ids");
		var box = Button<ExitBox_Move>("Box", b => b.speed = 12.5f, -5);
		Yes_Rate_No Choice(Yes_Rate_No.myEnum choice) => Button<Yes_Rate_No>(choice.ToString(), b => b.Select_Button = choice);
		Yes_Rate_No yes = Choice(Yes_Rate_No.myEnum.yes), rate = Choice(Yes_Rate_No.myEnum.rate), no = Choice(Yes_Rate_No.myEnum.no);
		// The box starts at x -5 with speed 12.5. Clicks made after ten frames, while it is still
		// moving, must neither quit nor open a link.
		EngineHost.Frames(10);
		Click(yes);
		Click(rate);
		Assert.False(Application.quitRequested);
		Assert.Null(Application.openedURL);
		EngineHost.Frames(10);
		// Ten more frames leave the box resting at 0 with ismove false, and only then do the
		// choices act.
		Assert.Equal(0f, box.transform.position.x);
		Assert.False(ExitBox_Move.ismove);

		Click(rate);
		Assert.Equal("http://www.examplepublisher.example/wap/index.aspx?Cid=10005&Appid=953", Application.openedURL);
		Click(no);
		Assert.Equal("homePage", Application.loadedLevelName);
		Click(yes);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void HelpLevelShowsItsHintsAndTheReadyTextOpensLevelOne()
	{
		// isReadyText is static, so it is cleared here so that the ready text starts off.
		targethelp.isReadyText = false;
		var player = Add<BoxCollider>("Player", 0, 0, "Player").gameObject;
		var target = Button<targethelp>("Target", b => b.mysprite = new Sprite());
		var ready = new GameObject("Ready");
		ready.AddComponent<Animator>();
		ready.AddComponent<ReadyText>();
		EngineHost.Enter(ready);
		var overlay = new GameObject("Overlay");
		overlay.AddComponent<MeshRenderer>();
		overlay.AddComponent<plane>();
		EngineHost.Enter(overlay);
		var hint = Add<helpGravityButtonShow>("Hint");
		hint.gameObject.AddComponent<BoxCollider2D>();
		var start = Add<HelpgravityButtonStartShow>("Start");
		EngineHost.Frame();
		// One frame in, the hint's sprite and collider, the ready animator and the overlay
		// renderer must all be off.
		Assert.False(hint.GetComponent<SpriteRenderer>().enabled || hint.GetComponent<BoxCollider2D>().enabled);
		Assert.False(ready.GetComponent<Animator>().enabled || overlay.GetComponent<MeshRenderer>().enabled);

		// The test sets isshowleft by hand so it can show that touching the horizontal check point
		// clears it together with isshowright.
		Touch(start, player);
		MultiTouchDetect.isshowleft = true;
		Touch(Add<CheckPointHorizontal>("Check"), player);
		Assert.False(MultiTouchDetect.isshowleft || MultiTouchDetect.isshowright);
		// Reaching the target shows the hint, starts the ready animation and overlay, and swaps in
		// mysprite. Fifteen frames later the player object is expected to be destroyed.
		Touch(target, player);
		EngineHost.Frame();
		Assert.True(hint.GetComponent<SpriteRenderer>().enabled && hint.GetComponent<BoxCollider2D>().enabled);
		Assert.True(ready.GetComponent<Animator>().enabled && overlay.GetComponent<MeshRenderer>().enabled);
		Assert.Same(target.mysprite, target.GetComponent<SpriteRenderer>().sprite);
		EngineHost.Frames(15);
		Assert.True(player == null);

		// The hittargethelp message opens level 1 and clears isReadyText again.
		ready.SendMessage("hittargethelp");
		Assert.Equal("playPage1", Application.loadedLevelName);
		Assert.False(targethelp.isReadyText);
	}

	[Fact]
	public void StoreLinksFollowTheIds()
	{
		Add<CID_PID>("Ids");
		EngineHost.Frame();
		// With the ids set by CID_PID, CID 10005 gives the publisher's rate and more-apps pages.
		Assert.Equal("http://www.examplepublisher.example/wap/index.aspx?Cid=10005&Appid=953", DefaultData.rateIt());
		Assert.Equal("http://www.examplepublisher.example/wap/index.aspx?Cid=10005", DefaultData.moreApps());
		// CID 10003 switches to another store's details page for the package and its developer
		// page. A CID with no case, such as 1, gives null for both links.
		CID_PID.CID = 10003;
		Assert.EndsWith("details?id=com.samplestudio.gravityheroesescape", DefaultData.rateIt());
		Assert.EndsWith("developer?id=Sample+Studio", DefaultData.moreApps());
		CID_PID.CID = 1;
		Assert.Null(DefaultData.rateIt());
		Assert.Null(DefaultData.moreApps());
	}

	[Fact]
	public void ResetClearsSavedProgressAndSound()
	{
		PlayerPrefs.SetInt("xyz", 9);
		PlayerPrefs.SetInt("sound", 1);
		Add<deleteAll_Prefs>("Reset");
		EngineHost.Frame();
		// After one frame xyz is gone, so the given default of 1 comes back, and sound reads 0.
		Assert.Equal(1, PlayerPrefs.GetInt("xyz", 1));
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
	}
}
