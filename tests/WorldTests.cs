/*
 * Checks a level's moving hazards, shooters, camera and background by building each object from
 * its components, stepping frames through EngineHost and asserting on positions, scales,
 * rotations, and which renderers and colliders are on. Every test starts with a Player-tagged
 * object that has a BoxCollider at the origin; hazards touch it and followers chase it. Setting
 * the static EnemyKiller.isKill from a test stands for the player being killed, after which
 * patrols, spinners and cutters are expected to stop.
 */
using UnityEngine;
using Xunit;

/// <summary>Jobs 7 to 9: enemies, shooters, camera and background.</summary>
public class WorldTests : Scene
{
	readonly GameObject player;

	public WorldTests()
	{
		player = Add<BoxCollider>("Player", 0, 0, "Player").gameObject;
	}

	static float X(Component c) => c.transform.position.x;

	[Fact]
	public void PatrollersTurnAtTheirEndsAndStopWhenThePlayerIsKilled()
	{
		var mover = Add<EnemyMover>("Mover");
		// Each patroller gets a range of 1 and a step per frame, so turns at the ends come within
		// a few frames.
		mover.maxAmount = 1;
		mover.step = 0.25f;
		var walker = Add<EnemySprite>("Walker");
		walker.maxAmount = 1;
		walker.step = 0.5f;
		var bird = Add<bird_Mover>("Bird");
		bird.maxAmount = 1;
		bird.step = 0.25f;
		var lift = new GameObject("Lift");
		lift.AddComponent<MeshRenderer>();
		lift.AddComponent<AnimateTexture>();
		var upDown = lift.AddComponent<EnemyUpandDown>();
		upDown.Vert = true;
		upDown.maxAmount = 1;
		upDown.step = 0.25f;
		EngineHost.Enter(lift);

		EngineHost.Frames(6);
		// Six steps of 0.25 add up to 1.5, which is 1 out and 0.5 back. Mover and bird are
		// therefore at 0.5, and the bird has flipped its x scale on the turn.
		Assert.Equal(0.5f, X(mover));
		Assert.Equal(0f, X(walker));
		Assert.Equal(0.5f, X(bird));
		Assert.True(bird.transform.localScale.x < 0);
		// The lift moves on y by the same rule and is expected on texture row 1 with an x texture
		// scale of 0.25.
		Assert.Equal(1, lift.GetComponent<AnimateTexture>().rowNumber);
		Assert.Equal(0.5f, upDown.transform.position.y);
		Assert.Equal(0.25f, lift.GetComponent<MeshRenderer>().material.GetTextureScale("_MainTex").x);
		EngineHost.Frames(69);
		// The walker moves at its own pace and is at 0.5, facing scale 1, only after 69 more
		// frames.
		Assert.Equal(0.5f, X(walker));
		Assert.Equal(1f, walker.transform.localScale.x);

		// Once isKill is set, the walker keeps its x and the mover's step is zeroed.
		EnemyKiller.isKill = true;
		EngineHost.Frames(3);
		Assert.Equal(0.5f, X(walker));
		Assert.Equal(0f, mover.step);
	}

	[Fact]
	public void WormRestsAtItsEndsThenCrawls()
	{
		var worm = new GameObject("Worm");
		worm.AddComponent<SpriteRenderer>();
		var frames = worm.AddComponent<MySprite>();
		frames.sprites = Level.Sprites(12);
		frames.framesPerSecond = 12;
		var crawl = worm.AddComponent<WormDynamic>();
		crawl.maxAmount = 1;
		crawl.step = 0.5f;
		EngineHost.Enter(worm);
		// For the first ten frames the worm rests at 0 with its animation speed held at 0.
		EngineHost.Frames(10);
		Assert.Equal(0f, frames.framesPerSecond);
		Assert.Equal(0f, X(crawl));
		// By frame 51 it has crawled to its end at 1. Its frames run at 12 again, and the shown
		// sprite is the one at the current index.
		EngineHost.Frames(41);
		Assert.Equal(12f, frames.framesPerSecond);
		Assert.Equal(1f, X(crawl));
		Assert.Same(frames.sprites[frames.index], worm.GetComponent<SpriteRenderer>().sprite);
	}

	[Fact]
	public void SpinnersFollowersLightsAndCuttersKeepTheirRules()
	{
		var rotater = Add<Rotater>("Saw");
		var spinner = Add<sprite6>("Star");
		var follower = Add<EnemyFollowMover>("Follower", 10, 0);
		follower.Player = player.transform;
		follower.speed = 0.5f;
		var zone = Add<EnemyFollow>("Zone");
		var light = new GameObject("Light");
		light.AddComponent<SpriteRenderer>();
		light.AddComponent<BoxCollider>();
		light.AddComponent<EnemywithLight>().interval = 0.1f;
		EngineHost.Enter(light);
		var cutter = new GameObject("Cutter");
		cutter.AddComponent<Animator>();
		cutter.AddComponent<cutter>();
		EngineHost.Enter(cutter);

		EngineHost.Frames(2);
		// After two frames the saw has turned -10 degrees and the star -4, that is -5 and -2 per
		// frame. Only the quaternions' z parts are compared.
		Assert.Equal(Quaternion.Euler(0, 0, -10).z, rotater.transform.localRotation.z, 4);
		Assert.Equal(Quaternion.Euler(0, 0, -4).z, spinner.transform.localRotation.z, 4);
		// The follower stays at x 10 until the zone is touched, moves to 2.5 in two frames, and
		// holds there once the player has left the zone.
		Assert.Equal(10f, X(follower));
		Touch(zone, player);
		EngineHost.Frames(2);
		Assert.Equal(2.5f, X(follower));
		zone.gameObject.SendMessage("OnTriggerExit", player.GetComponent<Collider>());
		EngineHost.Frame();
		Assert.Equal(2.5f, X(follower));
		// With an interval of 0.1, the light starts with sprite and collider on, and both are off
		// four frames later.
		Assert.True(light.GetComponent<SpriteRenderer>().enabled && light.GetComponent<BoxCollider>().enabled);
		EngineHost.Frames(4);
		Assert.False(light.GetComponent<SpriteRenderer>().enabled || light.GetComponent<BoxCollider>().enabled);

		EnemyKiller.isKill = true;
		EngineHost.Frame();
		Assert.False(cutter.GetComponent<Animator>().enabled);
		// Nine frames at -5 give -45, so the saw did not turn in the frame after the kill; the
		// cutter's animator is off too.
		Assert.Equal(Quaternion.Euler(0, 0, -45).z, rotater.transform.localRotation.z, 4);
	}

	[Fact]
	public void ColliderFitsTheFrameAndSwitchesOffAtFrameNine()
	{
		var plant = new GameObject("Plant");
		plant.AddComponent<SpriteRenderer>();
		var box = plant.AddComponent<BoxCollider>();
		var frames = plant.AddComponent<MySprite>();
		frames.sprites = Level.Sprites(10);
		frames.framesPerSecond = 10;
		plant.AddComponent<sprite1BoxColliderSize>();
		EngineHost.Enter(plant);
		// At 10 frames per second, 21 frames reach index 4, where the collider is refitted to
		// center y -0.1 and height 0.79.
		EngineHost.Frames(21);
		Assert.Equal(4, frames.index);
		Assert.Equal((-0.1f, 0.79f), (box.center.y, box.size.y));
		// At index 9 the animation stops and the collider turns off. After 150 more frames it runs
		// again at 10.
		EngineHost.Frames(25);
		Assert.Equal(9, frames.index);
		Assert.Equal(0f, frames.framesPerSecond);
		Assert.False(box.enabled);
		EngineHost.Frames(150);
		Assert.Equal(10f, frames.framesPerSecond);
	}

	[Fact]
	public void BulletsSpawnOnTimersFlyAndHitThePlayer()
	{
		var spark = new GameObject("Spark");
		spark.AddComponent<ParticleSystem>();
		spark.AddComponent<Bullet_Particle>();
		var bulletPrefab = new GameObject("Bullet");
		var bulletMover = bulletPrefab.AddComponent<BulletMover>();
		bulletMover.particle_system = spark;
		bulletMover.direction = 2;
		bulletMover.speed = 0.1f;
		var gun = Add<BulletGenerator>("Gun", -5, 0);
		gun.bullet = bulletPrefab;
		gun.bulletspawn = gun.transform;
		var birdPrefab = new GameObject("Egg");
		var eggMover = birdPrefab.AddComponent<BirdBulletMover>();
		eggMover.direction = 1;
		eggMover.speed = 0.1f;
		var bird = Add<bird_Mover>("Bird", 3, 5);
		var nest = Add<BirdBulletSpawn>("Nest", 0, 4);
		nest.Bird = bird.gameObject;
		var birdGun = Add<BirdBulletGenerator>("BirdGun");
		birdGun.birdbullet = birdPrefab;
		birdGun.Birdbulletspawn = nest.transform;

		// Eleven frames in, the bullet is at -4, which is ten steps of 0.1 from the gun at -5. The
		// egg has appeared at (3, 3).
		EngineHost.Frames(11);
		GameObject bullet = GameObject.Find("Bullet(Clone)"), egg = GameObject.Find("Egg(Clone)");
		Assert.Equal(-4f, bullet.transform.position.x, 3);
		At(3, 3, egg.transform);
		// A hit leaves a spark copy emitting at the bullet's x and destroys both the bullet and
		// the player.
		Touch(bullet.GetComponent<BulletMover>(), player);
		GameObject burst = GameObject.Find("Spark(Clone)");
		Assert.True(burst.GetComponent<ParticleSystem>().enableEmission);
		Assert.Equal(-4f, burst.transform.position.x, 3);
		Assert.True(bullet == null && player == null);
		// The spark and the bullet are gone 26 frames later, and a new bullet appears within 165
		// more.
		EngineHost.Frames(26);
		Assert.True(burst == null);
		Assert.Null(GameObject.Find("Bullet(Clone)"));
		EngineHost.Frames(165);
		Assert.NotNull(GameObject.Find("Bullet(Clone)"));

		var target = Add<BoxCollider>("Hero", 0, 0, "Player").gameObject;
		// An egg that touches any Player-tagged object destroys both the egg and that object.
		Touch(egg.GetComponent<BirdBulletMover>(), target);
		Assert.True(egg == null && target == null);
	}

	[Fact]
	public void TankShotKillsThePlayerAndTankScriptFailsTheLevel()
	{
		var tank = Add<TankScript>("Tank", 10, 0);
		var point = Add<BulletGeneratorPoint>("Point");
		point.Tank = tank.transform;
		var shell = new GameObject("Shell");
		shell.AddComponent<Tank_Bullet>().speed = 2;
		shell.GetComponent<Tank_Bullet>().particle_bullet = new GameObject("Smoke");
		var muzzle = new GameObject("Muzzle");
		muzzle.transform.position = new Vector3(9, 0, 0);
		muzzle.transform.parent = tank.transform;
		muzzle.AddComponent<TankBullet_Genrator>().TankBullet = shell;
		EngineHost.Enter(muzzle);

		EngineHost.Frames(11);
		// Eleven frames in, the point is expected at 9.5 and the shell copy at 8.6.
		Assert.Equal(9.5f, X(point));
		GameObject flying = GameObject.Find("Shell(Clone)");
		Assert.Equal(8.6f, flying.transform.position.x, 3);
		// A shell hitting a wall leaves smoke turned 270 degrees about x.
		Touch(flying.GetComponent<Tank_Bullet>(), Add<BoxCollider>("Wall").gameObject);
		Assert.Equal(Quaternion.Euler(270, 0, 0).x, GameObject.Find("Smoke(Clone)").transform.localRotation.x);
		EngineHost.Frames(91);
		// A later shell that touches the player sets isKill. Fifty-one frames later, levelFail
		// loads and isKill is cleared.
		Touch(GameObject.Find("Shell(Clone)").GetComponent<Tank_Bullet>(), player);
		Assert.True(EnemyKiller.isKill);
		EngineHost.Frames(51);
		Assert.Equal("levelFail", Application.loadedLevelName);
		Assert.False(EnemyKiller.isKill);
	}

	[Fact]
	public void CameraEasesWithinLimitsAndBackgroundFollowsIt()
	{
		var level = new Level();
		Transform cam = level.camera.transform;
		// The camera's music is on because no sound setting has been saved.
		Assert.True(level.camera.GetComponent<AudioSource>().enabled);
		var back = Add<BackgroundMover>("Back");
		back.targetcamera = level.camera;
		back.transform.position = new Vector3(0, 0, 5);
		var far = Add<Parallax>("Far");
		far.offset = 5;
		var wall = Add<AdjustSprite>("Wall");
		wall.GetComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds { size = new Vector3(2, 1, 0) } };

		level.player.transform.position = new Vector3(100, 3, 0);
		EngineHost.Frames(150);
		// With the player at (100, 3), the camera eases over 150 frames and stops at the x limit
		// of 60. The background follows it on x and y but keeps its own z of 5, and the layer with
		// offset 5 sits at -12.
		At(60, 3, cam);
		At(60, 3, back);
		Assert.Equal(5f, back.transform.position.z);
		Assert.Equal(-12f, X(far), 3);
		// A sprite 2 by 1 is expected to be scaled to 8.89 by 10, making it about 17.78 wide and
		// 10 high.
		Assert.Equal(1920f / 1080 * 10 / 2, wall.transform.localScale.x, 3);
		Assert.Equal(10f, wall.transform.localScale.y);
		level.player.transform.position = new Vector3(10, -50, 0);
		EngineHost.Frames(150);
		// Further limits keep the camera's y from going below -5 or above 20, and its x from going
		// below -5.
		At(10, -5, cam);
		level.player.transform.position = new Vector3(-20, 50, 0);
		EngineHost.Frames(150);
		At(-5, 20, cam);
	}
}
