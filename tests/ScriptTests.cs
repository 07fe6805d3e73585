// The launch screen and the scripts that stand alone, run through the stand-in engine's frame
// loop as the program runs them.
using UnityEngine;
using Xunit;

public class ScriptTests : Play
{
	[Fact]
	public void LaunchShowsTheDialogMakesTheLogoAndLoadsTheMainScene()
	{
		// Runs only 0.1 seconds, so the dialog, the logo and the level load must all happen within
		// that time.
		Host.Start();
		Engine.Run(0.1f);
		string seen = output.ToString();
		Assert.Matches("Dialog: .*: Loading", seen);
		// Checks order as well as presence: the dialog line must come before the level-load line.
		Assert.True(seen.IndexOf("Dialog:") < seen.IndexOf("Level loaded: MainScene"));
		Assert.NotNull(GameObject.FindWithTag("launchLogo"));
		Assert.Null(GameObject.Find("Main Camera"));
	}

	[Fact]
	public void FollowTransformTakesTheTargetsPlaceAndFacing()
	{
		Transform target = new GameObject("target").transform;
		FollowTransform follower = Make<FollowTransform>("follower");
		follower.targetTransform = target;
		follower.faceForward = true;
		target.position = new Vector3(1, 2, 3);
		target.rotation = Quaternion.Euler(0, 90, 0);
		Engine.Frame();
		Assert.Equal(new Vector3(1, 2, 3), follower.transform.position);
		// A yaw of 90 degrees turns forward (0,0,1) into (1,0,0); the 1e-4 tolerance allows for
		// float rounding.
		Assert.True(Vector3.Distance(Vector3.right, follower.transform.forward) < 1e-4f);
	}

	[Fact]
	public void SmoothFollow2DEasesOnXAndYAndKeepsZ()
	{
		Transform target = new GameObject("target").transform;
		SmoothFollow2D follower = Make<SmoothFollow2D>("follower");
		follower.target = target;
		follower.transform.position = new Vector3(0, 0, 7);
		target.position = new Vector3(10, -5, 3);
		Engine.Frame();
		float firstX = follower.transform.position.x;
		// After one frame x must lie between 0.01 and 5, so the follower eases toward 10 and does
		// not snap to it.
		Assert.InRange(firstX, 0.01f, 5);
		Engine.Run(3);
		Vector3 end = follower.transform.position;
		Assert.InRange(end.x, 9.9f, 10);
		Assert.InRange(end.y, -5, -4.9f);
		// The target's z is 3, yet z stays 7, since only x and y follow.
		Assert.Equal(7, end.z);
	}

	[Fact]
	public void RollABallRollsTheWayTheDeviceTilts()
	{
		RollABall ball = Make<RollABall>("ball");
		ball.gameObject.AddComponent<SphereCollider>();
		ball.gameObject.AddComponent<Rigidbody>().useGravity = false;
		ball.speed = 600;
		Input.acceleration = new Vector3(1, 0, 0);
		for (int i = 0; i < 30; i++)
		{
			// Set again before each frame, so each of the 30 frames reads the same tilt.
			Input.acceleration = new Vector3(1, 0, 0);
			Engine.Frame();
		}
		// Tilt along x must move the ball along z with no x drift, and w below 0.999 shows it has
		// turned from the identity, whose w is 1.
		Assert.True(ball.transform.position.z > 0.1f);
		Assert.Equal(0, ball.transform.position.x, 3);
		Assert.True(Mathf.Abs(ball.transform.rotation.w) < 0.999f);
	}

	[Fact]
	public void ObliqueNearPutsTheNearPlaneOnTheWaterLine()
	{
		GameObject eye = new GameObject("camera");
		Camera camera = eye.AddComponent<Camera>();
		eye.transform.position = new Vector3(0, 2, -10);
		eye.AddComponent<ObliqueNear>().plane = new GameObject("water").transform;
		Engine.Frame();
		// The point (0,0,5) lies on the plane through the water object at the origin; it is mapped
		// into camera space and then into clip space.
		Vector3 seen = camera.worldToCameraMatrix.MultiplyPoint(new Vector3(0, 0, 5));
		Vector4 clip = camera.projectionMatrix * new Vector4(seen.x, seen.y, seen.z, 1);
		// A clip z/w of -1 is the near plane in the -1 to 1 depth range, so the oblique near plane
		// passes through the water line.
		Assert.Equal(-1, clip.z / clip.w, 3);
	}

	[Fact]
	public void FxGateAddDriftsAndReddensEachParticle()
	{
		FxGateA_Add gate = Make<FxGateA_Add>("gate");
		ParticleEmitter emitter = gate.gameObject.AddComponent<ParticleEmitter>();
		// Two default particles, each of which the gate must recolour and move in one frame.
		emitter.particles = new Particle[2];
		Engine.Frame();
		Assert.All(emitter.particles, p => Assert.Equal(Color.red, p.color));
		Assert.True(emitter.particles[0].position.x > 0.006f);
	}

	[Fact]
	public void FramesPerSecondShowsTheRateOrNeedsAGUIText()
	{
		FramesPerSecond counter = Make<FramesPerSecond>("fps");
		counter.gameObject.AddComponent<GUIText>();
		FramesPerSecond missing = Make<FramesPerSecond>("no text");
		Engine.Run(0.6f);
		// After 0.6 seconds the counter shows 60.00, the rate the frame loop advances at, with two
		// decimals.
		Assert.Equal("60.00", counter.guiText.text);
		Assert.Contains("FramesPerSecond needs a GUIText component!", output.ToString());
		Assert.False(missing.enabled);
	}

	[Theory]
	[InlineData(typeof(destroy1R5Sec), 1.5f)]
	[InlineData(typeof(destroy2Sec), 2f)]
	[InlineData(typeof(destroy2R5Sec), 2.5f)]
	public void TimedDestroysRemoveTheirObject(System.Type script, float seconds)
	{
		GameObject timed = new GameObject("timed");
		timed.AddComponent(script);
		// Stops 0.1 seconds short and then runs 0.1 seconds past, so the destroy must fall inside
		// that 0.2-second window; a destroyed object converts to false.
		Engine.Run(seconds - 0.1f);
		Assert.True(timed);
		Engine.Run(0.2f);
		Assert.False(timed);
	}

	[Fact]
	public void AThrownRacquetGoesAfterFourSecondsWithTheCourtSupports()
	{
		// The support is found by its tag, and the racquet's script deactivates it when it
		// destroys itself at four seconds.
		GameObject support = new GameObject("support") { tag = "courtSupportCol" };
		GameObject racquet = new GameObject("racquet");
		racquet.AddComponent<destroyRacquetThrown>();
		Engine.Run(3.9f);
		Assert.True(racquet && support.active);
		Engine.Run(0.2f);
		Assert.False(racquet);
		Assert.False(support.active);
	}

	/// <summary>
	/// The floor box is centred at the origin, so its top is at y 0.5, and a sphere of radius 0.1
	/// centred at 0.6 rests on it; the height argument is the drop above that resting point.
	/// </summary>
	static GameObject Drop(string name, float height)
	{
		GameObject floor = new GameObject("floor");
		floor.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
		GameObject body = new GameObject(name);
		body.transform.position = new Vector3(0, 0.6f + height, 0);
		body.AddComponent<SphereCollider>().radius = 0.1f;
		body.AddComponent<Rigidbody>();
		body.AddComponent<AudioSource>();
		return body;
	}

	[Fact]
	public void ABowlingPinIsSilentInItsFirstSecond()
	{
		Drop("early pin", 1).AddComponent<bowlingPinBounce>();
		Engine.Run(1);
		Assert.DoesNotContain("Sound: plasticBottle", output.ToString());
		// Reset clears the first pin's scene, but the output writer keeps its text, and the
		// earlier check proved it held no sound.
		Engine.Reset();
		// Under a gravity of 9.81, a 12-unit fall takes about 1.56 seconds, so the pin lands after
		// its first second and inside the 2-second run.
		Drop("late pin", 12).AddComponent<bowlingPinBounce>();
		Engine.Run(2);
		Assert.Contains("Sound: plasticBottle", output.ToString());
	}

	[Fact]
	public void ARacquetSoundsWhenItLands()
	{
		// A 1-unit fall takes about 0.45 seconds, so the landing happens within the one-second
		// run.
		Drop("racquet", 1).AddComponent<racquetBounce>();
		Engine.Run(1);
		Assert.Contains("Sound: racquetThrownSound", output.ToString());
	}
}
