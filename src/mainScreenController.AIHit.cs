/*
 * Handles the AI's return of the ball. aiHitBall is a coroutine, written as the generator pair ar
 * and at. It yields once, checks that the point is live and the ball can be hit, then builds the
 * stroke and strikes it. After that it resets the rally flags and plays the hit sound. The stroke
 * is built by getAIaccuracy, getAIpower, getAIaim, getAIgravity and getAIlift in that order,
 * because each later one reads what an earlier one set: shotFlightTime, shotLandingTarget and
 * AIpower from getAIpower, and gravityForce from getAIgravity.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Each call builds a new generator, so every StartCoroutine of aiHitBall runs its own state
    /// machine from the start against this controller.
    /// </summary>
    public virtual System.Collections.IEnumerator aiHitBall(){ return new ar(this).GetEnumerator(); }

    internal sealed partial class ar : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal mainScreenController ns;

        public ar(mainScreenController self_)
        {
            ns = self_;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new mainScreenController.ar.at(ns);
        }

        internal sealed partial class at : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal bool nt;

            internal mainScreenController nu;

            public at(mainScreenController self_)
            {
                nu = self_;
            }

            /// <summary>
            /// The first call, in the default state, only clears aiDontReact and yields, so the hit
            /// itself happens on the next call, in state 2. State 3 resumes after the 0.05 s wait
            /// taken for a topspin sound. State 1 marks the run as over, so any later call returns
            /// false.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state) {
                case 1:
                    return false;
                case 2:
                    break;
                case 3:
                    // This is the topspin path after its short wait: it plays basicHit with pitch
                    // and volume rising with powerX, drops the ball marker and ends.
                    nu.audio.pitch = 0.5f + nu.powerX / 1000;
                    nu.audio.volume = nu.powerX / 400;
                    nu.audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
                    nu.StartCoroutine_Auto(nu.instanceBallMarker());
                    YieldDefault(1);
                    return false;
                default:
                    nu.aiDontReact = false;
                    return YieldDefault(2);
                }
                nu.maxServe = false;
                nt = false;
                nu.assistedRun = false;
                nu.is2Fingers = false;
                nu.mightBe2Fingers = false;
                nu.playerDontReact = false;
                if (nu.aiGetintoNet)
                {
                    if (!nu.aiHitVolley)
                    {
                        nu.aiHitVolley = true;
                    }
                }
                if (!nu.serveMode)
                {
                    if (nu.followServeIn)
                    {
                        nu.followServeIn = false;
                    }
                }
                // The four checks run in sequence, so when several shot flags are set, the first
                // one found wins and clears the rest: drop shot over lob over slice over topspin.
                // Example: with lob and topspin both set, only lob is left, because the lob check
                // clears topspin before the topspin check runs.
                if (nu.isDropshotAI)
                {
                    nu.isLobAI = false;
                    nu.isTopspinAI = false;
                    nu.isSliceAI = false;
                }
                if (nu.isLobAI)
                {
                    nu.isDropshotAI = false;
                    nu.isTopspinAI = false;
                    nu.isSliceAI = false;
                }
                if (nu.isSliceAI)
                {
                    nu.isDropshotAI = false;
                    nu.isLobAI = false;
                    nu.isTopspinAI = false;
                }
                if (nu.isTopspinAI)
                {
                    nu.isDropshotAI = false;
                    nu.isLobAI = false;
                    nu.isSliceAI = false;
                }
                // The hit goes ahead only while the point is not over and one of these holds: the
                // ball has bounced; a serve call is pending, serveIn is set and the landing point
                // is short of x 18.1; the ball has not bounced and lands short of x 33.7 within z
                // ±11.2; or AIstrategy is 4, 5 or 6. Otherwise nothing is struck and the run ends.
                if (!nu.pointEnded && (nu.ballBounced || (nu.needServeCall && nu.preciseBallLandingTransform.position.x < 18.1f && nu.serveIn || (!nu.ballBounced && nu.preciseBallLandingTransform.position.x < 33.7f && nu.preciseBallLandingTransform.position.z < 11.2f && nu.preciseBallLandingTransform.position.z > -11.2f || (nu.AIstrategy == 4 || nu.AIstrategy == 5 || nu.AIstrategy == 6)))))
                {
                    nu.aiBallHitPosition = nu.tennisBall1Transform.position;
                    nu.challengeDataCounter = 0;
                    nu.captureChallengeData = false;
                    nu.captureAfterBounceData = false;
                    nu.aiRacquetPrepped = false;
                    // Order matters here: getAIaim and getAIlift use the flight time and landing
                    // target from getAIpower. getAIlift also needs gravityForce from getAIgravity,
                    // which may first raise powerX for a drop shot.
                    nu.getAIaccuracy();
                    nu.getAIpower();
                    nu.getAIaim();
                    nu.getAIgravity();
                    nu.getAIlift();
                    nu.aiHitFollowThrough();
                    // Velocity is zeroed so the force sets the ball's new speed rather than adding
                    // to its incoming one. AddForce in its default mode acts for one physics step,
                    // which is why the get methods scale speeds by mass over Time.fixedDeltaTime.
                    // powerX is negated to send the ball toward negative x.
                    nu.tennisBall1.rigidbody.velocity = new Vector3(0f, 0f, 0f);
                    nu.tennisBall1.rigidbody.AddForce(-nu.powerX, nu.liftY, nu.aimZ);
                    // Only shots with powerX above 300 get a trail; slower ones have it switched
                    // off.
                    if (nu.powerX > 300)
                    {
                        nu.StartCoroutine_Auto(nu.ballTrailEnabled());
                    }
                    else
                    {
                        nu.StartCoroutine_Auto(nu.ballTrailDisabled());
                    }
                    nu.clocksSinceHit = 0;
                    // The grunt plays only when getAIpower flagged a high power level, and never
                    // for slice or topspin.
                    if (nu.aiPowerHit && !nu.isSliceAI && !nu.isTopspinAI)
                    {
                        nu.StartCoroutine_Auto(nu.aiPowerGrunt());
                    }
                    nu.pointOn = true;
                    nu.pointEnded = false;
                    if (nu.AIstrategy == 6)
                    {
                        if (nu.waitingForApproach)
                        {
                            nu.waitingForApproach = false;
                            nu.aiReactTimer = 1;
                        }
                    }
                    // Bounce flags and the player's landing tracking restart for the new shot.
                    // playerDistanceFromBall starts at 1000 so that any measured distance is
                    // smaller.
                    nu.ballBounced = false;
                    nu.playerBallBounced = false;
                    nu.aiBallBounced = false;
                    nu.toggleTurn();
                    nu.aiReturning = false;
                    nu.getBallLandingPlayer = true;
                    nu.ballLandingPlayerCount = 0;
                    nu.playerDistanceFromBall = 1000;
                    nu.aiIdleAfterStroke();
                    nu.aiHitComplete = true;
                    nu.isSlice = false;
                    nu.isLob = false;
                    nu.isDropshot = false;
                    nu.isDefensiveLob = false;
                    nu.aiStretched = false;
                    nu.playerDidntReach = false;
                    nu.doubleCheckedStrokeAI = false;
                    nu.needServeCall = false;
                    nu.serveChallenge = false;
                    // The sound follows the shot type: slice and drop shot use sliceHit, and all
                    // others use basicHit, with pitch and volume growing with powerX.
                    if (nu.isSliceAI || nu.isDropshotAI)
                    {
                        nu.audio.pitch = 0.5f + nu.powerX / 900;
                        nu.audio.volume = nu.powerX / 600;
                        nu.audio.PlayOneShot((AudioClip)Resources.Load("sliceHit"));
                    }
                    else if (nu.isTopspinAI)
                    {
                        // The topspin sound is delayed by 0.05 s. This path returns here and
                        // finishes in state 3, which drops the marker instead of the call below.
                        nu.audioSource1.audio.pitch = 1f;
                        nu.audioSource1.audio.volume = 0.5f;
                        return Yield(3, new WaitForSeconds(0.05f));
                    }
                    else
                    {
                        nu.audio.pitch = 0.5f + nu.powerX / 1200;
                        nu.audio.volume = nu.powerX / 600;
                        nu.audio.PlayOneShot((AudioClip)Resources.Load("basicHit"));
                    }
                    nu.StartCoroutine_Auto(nu.instanceBallMarker());
                }
                // Ends the run whether or not the ball was struck; state 1 makes later calls
                // return false.
                YieldDefault(1);
                return false;
            }
        }
    }
    
    [System.Serializable()]
    internal sealed partial class au : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        internal mainScreenController nv;
        
        public au(mainScreenController self_)
        {
            nv = self_;
        }
        
        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return
                new mainScreenController.au.av(nv);
        }
        
        [System.Serializable()]
        internal sealed partial class av : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal bool nw;
            
            internal int nx;
            
            internal UnityEngine.Vector3 ny;
            
            internal mainScreenController nz;
            
            public av(mainScreenController self_)
            {
                nz = self_;
            }
            
            public override bool MoveNext()
            {
                // body lost, and no plain twin of it is known
                return false;
            }
        }
    }

    // The AI's stroke, struck with AddForce(-powerX, liftY, aimZ) by aiHitBall: the level AIpower (and its flight
    // time) from aiPowerSkill and the shot aiStrategy chose, the landing point from activeAItargetTransform,
    // the dip from the shot type, the lift that lands it there, and the misses of getAIaccuracy.
    public virtual void getAIpower()
    {
        // The power level starts from skill; for example, aiPowerSkill 2 gives level 4. The final
        // clamp keeps the level a valid index into the seven-entry flight time table.
        int power = 2 + aiPowerSkill;
        aiPowerHit = false;
        // Flat hits under strategies 1 and 7 gain one level. A stretched or late AI loses two,
        // which can take the level below zero until the clamp.
        if (hitFlat && (AIstrategy == 1 || AIstrategy == 7))
        {
            power = power + 1;
        }
        if (aiStretched || aiDidntReach)
        {
            power = power - 2;
        }
        Vector3 target = activeAItargetTransform.position;
        float landingX = Mathf.Clamp(target.x, -32, -3);
        // Shot types override the level. Lobs go at level 0 and land no shallower than x -27, drop
        // shots go at level 2 and land at x -8, and slices are capped at level 3.
        if (isLobAI || isDefensiveLobAI)
        {
            power = 0;
            landingX = Mathf.Min(landingX, -27);
        }
        else if (isDropshotAI)
        {
            power = 2;
            landingX = -8;
        }
        else if (isSliceAI)
        {
            power = Mathf.Clamp(power, 0, 3);
        }
        // Example: skill 4 with a flat hit under strategy 7 gives 7, which is clamped to 6; that
        // is neither slice nor topspin, so aiPowerHit is set.
        AIpower = Mathf.Clamp(power, 0, 6);
        if (AIpower >= 5 && !isSliceAI && !isTopspinAI)
        {
            aiPowerHit = true;
        }
        // Higher levels fly faster: level 0 takes 2.0 s and levels 5 and 6 take 1.2 s.
        float[] aiFlightTimes = {2.0f, 1.7f, 1.5f, 1.4f, 1.3f, 1.2f, 1.2f};
        shotFlightTime = aiFlightTimes[AIpower];
        shotLandingTarget = new Vector3(landingX, 0.2f, target.z);
        // This is the force that covers the x distance to the target in shotFlightTime within one
        // physics step. Example: from x 20 to x -22 at level 3, 42 units over 1.4 s is 30 units/s,
        // multiplied by mass over fixedDeltaTime. The value is positive here, and aiHitBall
        // negates it.
        powerX = (tennisBall1Transform.position.x - shotLandingTarget.x) / shotFlightTime * tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
    }

    public virtual void getAIaim()
    {
        // The aim is clamped to z ±10.5, then aiAimError is added, scaled from 0.6 at level 0 to
        // 1.2 at level 6, so the error can carry the target past the clamp.
        shotLandingTarget.z = Mathf.Clamp(shotLandingTarget.z, -10.5f, 10.5f) + aiAimError * (0.6f + 0.1f * AIpower);
        // The sideways force is sized the same way as powerX, over the same flight time.
        aimZ = (shotLandingTarget.z - tennisBall1Transform.position.z) / shotFlightTime * tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
    }

    public virtual void getAIgravity()
    {
        // This is extra downward acceleration on top of Physics.gravity: 12 normally, 3 for lobs,
        // 5 for drop shots and slices, and for topspin 12 plus 0.15 per point of topspinAI. It is
        // turned into a force by multiplying by the ball's mass.
        float extraGravity = 12;
        if (isLobAI || isDefensiveLobAI)
            extraGravity = 3;
        else if (isDropshotAI || isSliceAI)
            extraGravity = 5;
        else if (isTopspinAI)
            extraGravity = 12 + 0.15f * topspinAI;
        gravityForce = extraGravity * tennisBall1.rigidbody.mass;
        gravityStartClockCount = 0;
        // The stop count is the flight time in physics steps plus 15; for example, 1.2 s at 0.02 s
        // per step gives 60 + 15 = 75.
        gravityStopClockCount = (int)(shotFlightTime / Time.fixedDeltaTime) + 15;
        // the AI's drop shot is held back too (FixedUpdate), so it is hit that much faster
        if (isDropshotAI)
            powerX = powerX + 0.45f * extraGravity * shotFlightTime * tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
    }

    public virtual void getAIlift()
    {
        // This is the horizontal speed along x, used to turn aiLiftError into time.
        float flightSpeed = Mathf.Abs(shotLandingTarget.x - tennisBall1Transform.position.x) / shotFlightTime;
        // The lift error changes the flight time by the scaled error divided by speed, so at 1
        // unit/s or more the landing shifts along x by about that scaled error. The flight is
        // never shorter than 0.3 s. Example: an error of 2 at level 0 scales to 1.2; at 30 units/s
        // that adds 0.04 s, which carries the ball about 1.2 units farther.
        float flightTime = Mathf.Max(shotFlightTime + aiLiftError * (0.6f + 0.1f * AIpower) / Mathf.Max(flightSpeed, 1), 0.3f);
        // This is the downward acceleration assumed for the whole flight: world gravity plus the
        // extra gravity from getAIgravity.
        float pull = -Physics.gravity.y + gravityForce / tennisBall1.rigidbody.mass;
        // Solves y = y0 + v t − ½ a t² for the upward speed that lands the ball at height 0.2
        // after flightTime, then scales it to a one-step force. Example: from y 1.2 with pull
        // 21.81 (9.81 plus 12) and t 1.4, (−1.0 + 21.37) / 1.4 ≈ 14.6 units/s.
        liftY = (shotLandingTarget.y - tennisBall1Transform.position.y + 0.5f * pull * flightTime * flightTime) / flightTime * tennisBall1.rigidbody.mass / Time.fixedDeltaTime;
    }
}
