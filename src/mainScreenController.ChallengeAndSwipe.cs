/*
 * Runs the line-call challenge and reads the player's swipes. challengeSystem spawns a replay
 * court 200 units below the real one and finds the bounce with getInitialBallPosition. It then
 * shifts the recorded flight down with moveChallengeDataDown, judges in or out from the skid point
 * and aims the camera before the replay starts. The buttons drive the challenge in order through
 * the shared flags and the countdown: enableChallenge, challengeCall, then challengeYesFunction or
 * challengeNoFunction, and finally closeChallenge. closeChallengePart2 then destroys the replay
 * objects, resets all challenge state and resumes play. analyzeSwipe turns swipe samples into a
 * stroke type and spin range, eraseSwipes clears them, and setCameraAngle restores the match
 * camera.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Loads the prefab by its Resources name and places it unrotated.
    /// </summary>
    private GameObject spawnChallengeObject(string prefabName, Vector3 position)
    {
        return (GameObject)Instantiate(Resources.Load(prefabName), position, Quaternion.Euler(0, 0, 0));
    }

    /// <summary>
    /// Court and stadium are chosen by tournamentIndex: 21, 22, 23 or 103, and 24. Any other index
    /// spawns neither. The French and UK stadiums sit 0.4 lower than the others.
    /// </summary>
    public IEnumerator challengeSystem()
    {
        realBounce = false;
        challengeBall = spawnChallengeObject("challengeBall", new Vector3(0, -200, 0));

        if (tournamentIndex == 21) {
            challengeCourt = spawnChallengeObject("aussieCourtPrefab", new Vector3(0, -200, 0));
            challengeStadium = spawnChallengeObject("tennisStadiumOptimizedAussie", new Vector3(0, -200, 0));
        }
        if (tournamentIndex == 22) {
            challengeCourt = spawnChallengeObject("frenchCourtPrefab", new Vector3(0, -200, 0));
            challengeStadium = spawnChallengeObject("sportsArenaOptimized", new Vector3(0, -200.4f, 0));
        }
        if (tournamentIndex == 23 || tournamentIndex == 103) {
            challengeCourt = spawnChallengeObject("UKcourtPrefab", new Vector3(0, -200, 0));
            challengeStadium = spawnChallengeObject("sportsArenaOptimizedUK", new Vector3(0, -200.4f, 0));
        }
        if (tournamentIndex == 24) {
            challengeCourt = spawnChallengeObject("UScourtPrefab", new Vector3(0, -200, 0));
            challengeStadium = spawnChallengeObject("tennisStadiumOptimizedUS", new Vector3(0, -200, 0));
        }

        skidMark = spawnChallengeObject("skidMark", new Vector3(0, 0, 0));

        // The lines sit just above the replay court plane at -200. A rally shot gets the full
        // lines. A serve gets the deuce box for positions 0 or 2 and the ad box for 1 or 3, read
        // from playerPositionsIndexLast when serveIndex is 1. Any other position spawns no lines.
        Vector3 linesPosition = new Vector3(0, -199.99f, -14.69f);
        if (!serveChallenge) {
            lines = spawnChallengeObject("lines", linesPosition);
        } else if (serveIndex == 1) {
            if (playerPositionsIndexLast == 0 || playerPositionsIndexLast == 2) lines = spawnChallengeObject("linesServeDuece", linesPosition);
            else if (playerPositionsIndexLast == 1 || playerPositionsIndexLast == 3) lines = spawnChallengeObject("linesServeAd", linesPosition);
        } else if (playerPositionsIndex == 0 || playerPositionsIndex == 2) {
            lines = spawnChallengeObject("linesServeDuece", linesPosition);
        } else if (playerPositionsIndex == 1 || playerPositionsIndex == 3) {
            lines = spawnChallengeObject("linesServeAd", linesPosition);
        }

        // The bounce search must finish before anything is placed. The data must be shifted down
        // before the ball and bounce point are read, or they would sit 200 above the replay court.
        yield return StartCoroutine(getInitialBallPosition());

        moveChallengeDataDown();
        challengeBall.transform.position = challengeData[challengeBallInitalPosIndex];

        // the call is judged where the skid mark goes: the last point before the bounce, moved 5% toward the first after it
        Vector3 bouncePoint = challengeData[lowestBallIndex] + (challengeData2[0] - challengeData[lowestBallIndex]) * 0.05f;
        // Example: the last sample is (10, -199.8, 5) and the next is (12, -199.6, 5), so the
        // bounce point is (10.1, -199.79, 5). x > 0 means challengingPlayerShot is true, and |x|
        // 10.1 ≤ 33.7 with |z| 5 ≤ 11.2 means a rally shot is in. Both limits are inclusive.
        challengingPlayerShot = bouncePoint.x > 0;
        if (!serveChallenge) {
            shotIn = Mathf.Abs(bouncePoint.x) <= 33.7f && Mathf.Abs(bouncePoint.z) <= 11.2f;
        } else {
            int serveSide = serveIndex == 1 ? playerPositionsIndexLast : playerPositionsIndex;
            // The serve box spans x 0 to 18.6; deuce takes z 0 to 11.2 and ad z -11.2 to 0, so a
            // bounce at exactly z 0 counts as in for either.
            if (serveSide == 0 || serveSide == 2) shotIn = bouncePoint.x >= 0 && bouncePoint.x <= 18.6f && bouncePoint.z >= 0 && bouncePoint.z <= 11.2f;
            else shotIn = bouncePoint.x >= 0 && bouncePoint.x <= 18.6f && bouncePoint.z <= 0 && bouncePoint.z >= -11.2f;
        }

        Vector3 ballPosition = challengeBall.transform.position;
        // With the ball at (20, -199, 10) the camera goes to (16, -197.5, 5). The offset (-4, 1.5,
        // -5) is stored so the follow keeps that spacing as the ball moves.
        mainCameraTransform.position = new Vector3(ballPosition.x * 0.8f, ballPosition.y + 1.5f, ballPosition.z * 0.5f);
        challengeCameraOffset = mainCameraTransform.position - challengeBall.transform.position;
        mainCameraAccess.fieldOfView = 35;

        cameraChallengeFollow = true;
        ballChallengeMove = true;
        // The replay steps forward from the sample after the start, wrapping to index 0 at the end
        // of the ring.
        challengeBallPosIndex = challengeBallInitalPosIndex + 1;
        challengeIndexCount = 1;
        if (challengeBallPosIndex == challengeArraySize) challengeBallPosIndex = 0;
        challengeBallMoveTarget = challengeData[challengeBallPosIndex];
        fadeIn();
    }

/// <summary>
/// Order matters: flags and objects are cleared first, then the fade and remaining-count text start
/// and half a second passes before play resumes. If the countdown was running and resetPoint is
/// false, only positions 2 and 3 start an AI serve. If resetPoint is true, the score is updated and
/// a new point set up; otherwise nothing more starts.
/// </summary>
public IEnumerator closeChallengePart2()
{
    playerIdleAnimation = true;
    announced = false;
    cameraChallengeFollow = false;
    setCameraAngle();

    Destroy(challengeBall);
    Destroy(challengeCourt);
    Destroy(challengeStadium);
    Destroy(skidMark);
    Destroy(lines);
    Resources.UnloadUnusedAssets();
    
    challengeEnabled = false;
    captureChallengeData = false;

    challengeDataCounter = 0;
    challengeRequestInvoked = false;
    captureAfterBounceData = false;
    lowestBallIndex = 0;
    challengeBallInitalPosIndex = 0;
    challengeBallPosIndex = 0;
    ballChallengeMove = false;
    challengeIndexCount = 0;
    challengeBallBounced = false;
    realBounce = false;
    cameraTargetSkid = false;
    shotIn = false;
    challengeOver = false;
    challengingPlayerShot = false;

    exittingChallenge = true;
    fadeIn();
    StartCoroutine(showChallengesRemaining());
    yield return new WaitForSeconds(0.5f);

    if (challengeTimerEnabled == true && resetPoint == false) {
        challengeTimerEnabled = false;
        // The countdown goes back to its 4.3 starting value for the next challenge.
        challengeTimer = 4.3f;
        if (playerPositionsIndex == 2) StartCoroutine(intializeAIserveDuece());
        else if (playerPositionsIndex == 3) StartCoroutine(intializeAIserveAd());
    } 
    else if (resetPoint == true) {
        challengeTimerEnabled = false;
        challengeTimer = 4.3f;

        updateScore();
        displayScore();
        StartCoroutine(setupPoint());
    }

    yield break;
}

    public IEnumerator showChallengesRemaining()
    {
        clearText();
        // The text goes 80 pixels below centre divided by the height factor: a factor of 2 gives
        // -40.
        debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
        if (playerChallenges == 1) debugOnScreen.guiText.text = "Player has " + playerChallenges + " challenge remaining.";
        else debugOnScreen.guiText.text = "Player has " + playerChallenges + " challenges remaining.";
        // The remaining count is saved each time it is shown; after three seconds the text is
        // cleared and the offset restored.
        saveGame();

        yield return new WaitForSeconds(3);

        clearText();
        debugOnScreen.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -80 / resolutionFactorHeight);
    }

    public virtual void enableChallenge()
    {
        // The offer needs at least one challenge left and challengeDisabled false. Otherwise
        // nothing changes, and the camera button stays hidden.
        if (playerChallenges > 0 && !challengeDisabled) {
            challengeEnabled = true;
            cameraSpriteHiRes.SetActiveRecursively(true);
            challengeTimer = 0;
            challengeTimerEnabled = true;
        }
    }

    public virtual void disableChallenge()
    {
        challengeEnabled = false;
        challengeTimerEnabled = false;
        serveChallenge = false;
        cameraSpriteHiRes.SetActiveRecursively(false);
        challengeYesHiRes.SetActiveRecursively(false);
        challengeNoHiRes.SetActiveRecursively(false);
        challengeTimerText.guiText.text = "";
    }

    // the camera button: stops the countdown and asks to confirm the challenge
    public virtual void challengeCall()
    {
        if (challengeEnabled && !challengeRequestInvoked) {
            // The running value is kept in challengeTimerAtCall so No can put it back, and the
            // timer is set to 1000 while Yes and No are shown.
            challengeTimerAtCall = challengeTimer;
            challengeTimer = 1000;
            challengeTimerText.guiText.text = "";
            cameraSpriteHiRes.SetActiveRecursively(false);
            challengeYesHiRes.SetActiveRecursively(true);
            challengeNoHiRes.SetActiveRecursively(true);
        }
    }

    public virtual void challengeYesFunction()
    {
        // challengeRequestInvoked blocks repeat Yes taps, No and the camera button until
        // closeChallengePart2 clears it; the fade-out leads into the replay.
        if (!challengeRequestInvoked) {
            challengeYesHiRes.SetActiveRecursively(false);
            challengeNoHiRes.SetActiveRecursively(false);
            optionsSpriteHiRes.SetActiveRecursively(false);
            challengeRequestInvoked = true;
            fadeOut();
        }
    }

    // declined: the countdown goes on from where the camera stopped it
    public virtual void challengeNoFunction()
    {
        if (!challengeRequestInvoked) {
            challengeYesHiRes.SetActiveRecursively(false);
            challengeNoHiRes.SetActiveRecursively(false);
            cameraSpriteHiRes.SetActiveRecursively(true);
            challengeTimer = challengeTimerAtCall;
        }
    }

    public virtual void closeChallenge()
    {
        // The verdict sprites are hidden before the fade; the rest of the reset is done in
        // closeChallengePart2.
        ballIsInHiRes.SetActiveRecursively(false);
        ballIsOutHiRes.SetActiveRecursively(false);
        fadeOut();
    }

    // the replay court is 200 below the real one
    public virtual void moveChallengeDataDown()
    {
        // Each call shifts both arrays another 200 down, so it must run only once for each set of
        // captured data.
        for (int i = 0; i < challengeArraySize; i++) {
            challengeData[i].y -= 200;
            challengeData2[i].y -= 200;
        }
    }

    public IEnumerator analyzeSwipe()
    {
        int i = 0;
        isSlice = false;
        isLob = false;
        isDropshot = false;
        swipeYcumulative = 0;
        swipeYaverage = 0;

        // Angles are measured from the +x axis and given the sign of y, so they range from -180 to
        // 180; min and max start from sample 0.
        if (!(swipeData[i].y < 0)) {
            maxSwipeAngle = Vector2.Angle(new Vector2(1, 0), swipeData[i]);
            minSwipeAngle = Vector2.Angle(new Vector2(1, 0), swipeData[i]);
        } else {
            maxSwipeAngle = -Vector2.Angle(new Vector2(1, 0), swipeData[i]);
            minSwipeAngle = -Vector2.Angle(new Vector2(1, 0), swipeData[i]);
        }

        // Zero samples are skipped for the angle and the y sum, but the average still divides by i
        // + 1. Example: y values 4, (zero), -10 give -6 / 3 = -2 at i = 2, so the shot becomes a
        // slice, or a dropshot with two fingers. Once set, the flag stays set.
        for (i = 0; i <= swipeArraySize - 1; i++) {
            if (swipeData[i] != Vector2.zero) {
                if (!(swipeData[i].y < 0)) swipeSlopeAngle = Vector2.Angle(new Vector2(1, 0), swipeData[i]);
                else swipeSlopeAngle = -Vector2.Angle(new Vector2(1, 0), swipeData[i]);

                if (swipeSlopeAngle > maxSwipeAngle) maxSwipeAngle = swipeSlopeAngle;
                if (swipeSlopeAngle < minSwipeAngle) minSwipeAngle = swipeSlopeAngle;

                swipeYcumulative = swipeData[i].y + swipeYcumulative;
                swipeYaverage = swipeYcumulative / (i + 1);
                if (swipeYaverage < 0) {
                    if (is2Fingers) isDropshot = true;
                    else isSlice = true;
                }
            }

            // The angle spread is capped by spin skill: 0 → 30, 1 → 60, 2 → 90, and other skills
            // are not capped. Example: max 50, min -20 gives 70, cut to 60 at skill 1.
            swipeAngleDelta = maxSwipeAngle - minSwipeAngle;
            // A two-finger swipe becomes a lob in any pass where no dropshot has been found yet.
            if (is2Fingers && !isDropshot) isLob = true;

            if (playerSpinSkill == 0 && swipeAngleDelta > 30) swipeAngleDelta = 30;
            if (playerSpinSkill == 1 && swipeAngleDelta > 60) swipeAngleDelta = 60;
            if (playerSpinSkill == 2 && swipeAngleDelta > 90) swipeAngleDelta = 90;
        }

        // The aim line is drawn only with controlsIndex 2: in a rally once ballLandingPlayerCount
        // exceeds 1, or on a serve after the toss. Every other case hides it.
        if (pointOn && hasSwiped && isPlayerTurn && ballLandingPlayerCount > 1 && controlsIndex == 2) {
            StartCoroutine(renderLine());
        } else if (serveMode && tossed && hasSwiped && isPlayerTurn && controlsIndex == 2) {
            StartCoroutine(renderLine());
        } else {
            renderLineEnabled = false;
            StartCoroutine(hideLine());
        }

        yield return null;
    }

    // Clears the recorded swipe samples; the values analyzeSwipe drew from them (swipeAngleDelta, swipeYaverage)
    // stay for the stroke that is being hit.
    public IEnumerator eraseSwipes()
    {
        for (int i = 0; i < swipeArraySize; i++) {
            // Zero vectors are the empty marker that analyzeSwipe skips.
            swipeData[i] = Vector2.zero;
        }
        swipeDataCounter = 0;
        lastSwipeIndex = 0;
        yield return null;
    }

    // The ring challengeData holds the last samples of the flight before the bounce: the lowest one is the
    // bounce, and the sample after it in the ring is the oldest, where the replay starts.
    public IEnumerator getInitialBallPosition()
    {
        lowestBallIndex = 0;
        // A strict < keeps the earlier index on ties. Example: in a ring of 5 with the lowest
        // sample at 4, the start index wraps to 0.
        for (int i = 1; i < challengeArraySize; i++) {
            if (challengeData[i].y < challengeData[lowestBallIndex].y) lowestBallIndex = i;
        }
        challengeBallInitalPosIndex = lowestBallIndex + 1;
        if (challengeBallInitalPosIndex >= challengeArraySize) challengeBallInitalPosIndex = 0;
        yield return null;
    }

    // The match camera of the preferences: cameraAngleIndex 0 "Above" (high behind the player),
    // 1 "Court" (low, near court level). LateUpdate then follows the player at mainCameraOffset.x.
    public virtual void setCameraAngle()
    {
        if (cameraAngleIndex == 0)
        {
            mainCameraOffset = new Vector3(-18, 14, 0);
            mainCameraTransform.localEulerAngles = new Vector3(22, 90, 0);
            mainCameraAccess.fieldOfView = 45;
        }
        else
        {
            mainCameraOffset = new Vector3(-13, 5, 0);
            mainCameraTransform.localEulerAngles = new Vector3(10, 90, 0);
            mainCameraAccess.fieldOfView = 55;
        }
        // The camera x is -37 plus the offset: -55 for Above and -50 for Court, at height 14 or 5.
        mainCameraTransform.position = new Vector3(-37 + mainCameraOffset.x, mainCameraOffset.y, mainCameraOffset.z);
    }

}
