// Each trigger and target script of MainScene reaching the controller when the ball enters it.
using UnityEngine;
using Xunit;

public class TriggerTests : Play
{
	readonly mainScreenController main;

	public TriggerTests()
	{
		Host.Start();
		// Lets the game run before the controller lookup; if no object carries the tag at that
		// point, FindWithTag returns null and the GetComponent call throws.
		Host.Run("wait 5");
		main = (mainScreenController)GameObject.FindWithTag("mainController").GetComponent(typeof(mainScreenController));
	}

	// A still ball in play, put where a trigger is, for one frame of physics.
	void BallAt(Vector3 position)
	{
		// Instantiates the controller's own ball prefab, so the triggers meet the same kind of
		// object they meet in play.
		GameObject ball = (GameObject)Object.Instantiate(main.tennisBallPrefabIphone, position, Quaternion.identity);
		// Kinematic, so gravity and contacts cannot carry the ball away from the given position
		// during the step.
		ball.rigidbody.isKinematic = true;
		// Each call overwrites these fields, so a second BallAt in one test replaces the first
		// ball as the controller's ball and sets the point back to in play.
		main.tennisBall1 = ball;
		main.tennisBall1Transform = ball.transform;
		main.tennisBall1Active = true;
		main.pointOn = true;
		main.pointEnded = false;
		// Running 0.05 seconds of frames gives physics time to detect the overlap and call the
		// trigger scripts; the assertions read the controller only after this.
		Engine.Run(0.05f);
	}

	[Fact]
	public void TheCourtAndTheFencesReportABounce()
	{
		BallAt(new Vector3(10, 0.1f, 3));
		Assert.True(main.ballBounced && main.aiBallBounced);
		// Compares the recorded bounce x with the ball's x to three decimal places.
		Assert.Equal(10, main.ballBouncePosition.x, 3);
		// Cleared by hand so the next assertion proves the second position set the flag again.
		main.ballBounced = false;
		BallAt(new Vector3(-55, 5, 0));
		Assert.True(main.ballBounced && main.playerBallBounced);
	}

	[Fact]
	public void ALineAndTheNetClearanceReportTheBallPassing()
	{
		BallAt(new Vector3(33.55f, 0.25f, 0));
		Assert.True(main.ballOnLine);
		// Read before the next ball, so the assertion measures exactly one hit added by that
		// trigger.
		int hits = main.numHits;
		BallAt(new Vector3(0, 10, 0));
		Assert.Equal(hits + 1, main.numHits);
		Assert.True(main.captureChallengeData);
	}

	[Fact]
	public void TheHitZonesArmTheStrokeOfTheSideToPlay()
	{
		main.isPlayerTurn = true;
		main.hasSwiped = true;
		// Loaded from Resources at the same x as the ball that follows, then destroyed so it
		// cannot also catch the AI-side ball.
		GameObject zone = (GameObject)Object.Instantiate(Resources.Load("playerCollider"), new Vector3(-20, 4.12f, 0), Quaternion.identity);
		BallAt(new Vector3(-20, 1, 0));
		Assert.True(main.hitAllowed);
		Object.Destroy(zone);
		main.isPlayerTurn = false;
		// Uses the AI zone already in the scene, found by name; if Find returns null, reading its
		// transform throws.
		BallAt(GameObject.Find("AIcolliderObject").transform.position);
		Assert.True(main.aiHitAllowed);
	}

	[Fact]
	public void ACourtIndexZoneShowsWhereTheBallIs()
	{
		main.isTestRally = false;
		BallAt(new Vector3(-17, 0.3f, 0));
		Assert.Contains("[debugOnScreen] ball height:", output.ToString());
	}

	[Theory]
	[InlineData("speedTargetPrefab")]
	[InlineData("speed2TargetPrefab")]
	[InlineData("serveTargetPrefab")]
	[InlineData("serve2TargetPrefab")]
	[InlineData("topspinTargetPrefab")]
	[InlineData("topspin2TargetPrefab")]
	public void ATrainingTargetCountsTheBallThatReachesIt(string prefab)
	{
		GameObject target = (GameObject)Object.Instantiate(Resources.Load(prefab), new Vector3(20, 0.1f, 5), Quaternion.identity);
		// Every speed and serve target field points at this one instance, so whichever field the
		// prefab's script compares with matches it.
		main.speedTarget1 = main.speedTarget2 = main.speedTarget3 = main.speedTarget4 = main.speedTarget5 = main.speedTarget6 = main.speedTarget7 = main.speedTarget8 = main.speedTarget9 = target;
		main.serveTarget1 = main.serveTarget2 = main.serveTarget3 = main.serveTarget4 = main.serveTarget5 = main.serveTarget6 = target;
		main.trainingOn = true;
		// Set in every case, although only the topspin prefabs are named for it.
		main.wasTopspinHit = true;
		int targets = main.numTargets;
		BallAt(new Vector3(20, 1, 5));
		Assert.Equal(targets + 1, main.numTargets);
	}
}
