public partial class mainScreenController : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Starts the AI movement clip chosen by aiMovementIndex: 0 is run prep, 1 is running, 2 and 3
    /// are shuffles, and 4 is walking between points with a random reaction. Only branch 4 waits;
    /// the others finish in one step. Each base movement CrossFade increments countQueues in a
    /// checked context, which throws on overflow instead of wrapping.
    /// </summary>
    internal System.Collections.IEnumerator newAImovementAnimation() {
        float moveRoll;
        float reactionRoll;
        UnityEngine.GameObject thrownRacquet;
        // Clears the flag that aiIdleAfterStroke raises; branch 0 raises it again when it has to
        // stop a serve.
        newAImovementIndex = false;
        if (aiMovementIndex == 0) {
            // A serve still playing is cut off and the serve state is reset, including the
            // racquet's rest angle. The flag is raised so the movement clip is requested once
            // more.
            if (animationTargetAI.IsPlaying("serve")) {
                animationTargetAI.Stop("serve");
                serveMode = false;
                serveSwipe = false;
                AIserved = false;
                aiRacquetTransform.localEulerAngles = new UnityEngine.Vector3(25f, 171.4f, 86.44f);
                newAImovementIndex = true;
                aiMovementIndex = 0;
            }
            if (animationTargetAI.IsPlaying("running_1Blend")) {
                animationTargetAI.Stop("running_1Blend");
            }
            // The run distance restarts at zero, and the running blend is stopped first so it does
            // not mix into the prep clip.
            aiRunDistance = 0;
            animationTargetAI.CrossFade("runPrep", 0.4f, UnityEngine.PlayMode.StopSameLayer);
            countQueues = checked(countQueues + 1);
            aiRunPrep.speed = 0.885f;
            foostepsAudioAI.audio.Stop();
        }
        if (aiMovementIndex == 1) {
            // When the racquet is already prepped for one of the listed stroke indexes, the stroke
            // is completed and the blended running clip plays on layer 1. Otherwise the plain
            // running clip plays. Both use aiRunAnimateSpeed.
            if (aiRacquetPrepped && (aiStrokeIndex == 1 || aiStrokeIndex == 3 || aiStrokeIndex == 5 || aiStrokeIndex == 6 || aiStrokeIndex == 101 || aiStrokeIndex == 103 || aiStrokeIndex == 105 || aiStrokeIndex == 106)) {
                aiCompleteStroke();
                aiRunFastBlend.layer = 1;
                animationTargetAI.CrossFade("running_1Blend", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                countQueues = checked(countQueues + 1);
                aiRunFastBlend.speed = aiRunAnimateSpeed;
            }
            else {
                animationTargetAI.CrossFade("running_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                countQueues = checked(countQueues + 1);
                aiRunFast.speed = aiRunAnimateSpeed;
            }
            foostepsAudioAI.audio.Play();
            // Squeaking feet are added to the footsteps except when tournamentIndex is 22, 23 or
            // 103.
            if (tournamentIndex != 22 && tournamentIndex != 23 && tournamentIndex != 103) {
                StartCoroutine_Auto(squeakyFeet());
            }
        }
        if (aiMovementIndex == 2) {
            animationTargetAI.CrossFade("shuffleRight", 0.2f, UnityEngine.PlayMode.StopSameLayer);
            countQueues = checked(countQueues + 1);
            aiShuffleRight.speed = 5f;
        }
        if (aiMovementIndex == 3) {
            animationTargetAI.CrossFade("shuffleLeft", 0.2f, UnityEngine.PlayMode.StopSameLayer);
            countQueues = checked(countQueues + 1);
            aiShuffleLeft.speed = 5f;
        }
        if (aiMovementIndex == 4) {
            // As in branch 0, a still-playing serve is cut off, but here run prep goes on layer 2
            // and the request flag is not raised.
            if (animationTargetAI.IsPlaying("serve")) {
                animationTargetAI.Stop("serve");
                serveMode = false;
                serveSwipe = false;
                AIserved = false;
                aiRacquetTransform.localEulerAngles = new UnityEngine.Vector3(25f, 171.4f, 86.44f);
                aiRunPrep.layer = 2;
                aiRunDistance = 0;
                animationTargetAI.CrossFade("runPrep", 0.4f, UnityEngine.PlayMode.StopSameLayer);
                countQueues = checked(countQueues + 1);
                aiRunPrep.speed = 0.885f;
            }

            // The walk target and reaction are chosen only while aiDontReact is clear. Reactions
            // that wait set it for their wait, so a call during that time skips this choice.
            if (!aiDontReact) {
                // The walk heads to the other side in z: from z 0 or above to −20, and otherwise
                // to 20. X starts at a random value from 0 to 50 and is usually replaced below.
                if (simpleAItransform.position.z >= 0) aiCoarseMoveTarget = new UnityEngine.Vector3(UnityEngine.Random.value * 50, aiCoarseMoveTarget.y, -20f);
                else aiCoarseMoveTarget = new UnityEngine.Vector3(UnityEngine.Random.value * 50, aiCoarseMoveTarget.y, 20f);

                moveRoll = 0;
                moveRoll = UnityEngine.Random.value;
                // Below 0.33, a current x under 30 targets 50 and x under 50 targets 0. From 0.33
                // to 0.66, the targets are 25, 40 or 35 for x under 15, 30 and 50. Otherwise the
                // random x is nudged by 1, upward when x is under 20 and downward otherwise. At x
                // 50 or more, the first two bands keep the random x, as does a roll of exactly 1.
                if (moveRoll < 0.33f) {
                    if (simpleAItransform.position.x < 15) aiCoarseMoveTarget.x = 50;
                    else if (simpleAItransform.position.x < 30) aiCoarseMoveTarget.x = 50;
                    else if (simpleAItransform.position.x < 50) aiCoarseMoveTarget.x = 0;
                }
                else if (moveRoll < 0.66f) {
                    if (simpleAItransform.position.x < 15) aiCoarseMoveTarget.x = 25;
                    else if (simpleAItransform.position.x < 30) aiCoarseMoveTarget.x = 40;
                    else if (simpleAItransform.position.x < 50) aiCoarseMoveTarget.x = 35;
                }
                else if (moveRoll < 1.0f) {
                    if (simpleAItransform.position.x < 20) aiCoarseMoveTarget.x += 1;
                    else aiCoarseMoveTarget.x -= 1;
                }

                if (animationTargetAI.IsPlaying("running_1Blend")) {
                    animationTargetAI.Stop("running_1Blend");
                }
                // The stroke is completed before the walk so it does not carry into the reaction
                // clips.
                aiCompleteStroke();
                reactionRoll = 0;
                reactionRoll = UnityEngine.Random.value;
                // Training 41 and 42 force a roll of 1, which is above every threshold, so the AI
                // only walks.
                if (trainingIndex == 41 || trainingIndex == 42) reactionRoll = 1;
                // A reaction needs enough hits in the rally or an ace, and the player must not be
                // reacting; without that, every roll falls through to the plain walk.
                bool reacts = (numHits >= numHitsForReaction || ace) && !playerReacting;
                // When the player lost the point, the roll bands are: below 0.25 victory, up to
                // 0.5 fist pump, up to 0.65 dance, up to 0.75 rallying, up to 0.98 sitting
                // victory, and the last 2% a plain strut.
                if (playerLostPoint) {
                    if (reacts && reactionRoll < 0.25f) {
                        // The strut runs on layer 1 and the gesture on layer 2. AddMixingTransform
                        // limits the gesture to the shoulder bones and their children so the legs
                        // keep strutting, and time sets where the gesture starts in its clip.
                        aiStrutWalk.layer = 1;
                        animationTargetAI.CrossFade("strut_walking_2", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiStrutWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiCelebrate1.AddMixingTransform(aiLeftShoulderTransform);
                        aiCelebrate1.AddMixingTransform(aiRightShoulderTransform);
                        aiCelebrate1.speed = 2f;
                        aiCelebrate1.time = 1f;
                        aiCelebrate1.layer = 2;
                        animationTargetAI.CrossFade("victory_4", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                        // The voice line is skipped while callOut plays so that the two sounds do
                        // not overlap.
                        if (!animationTargetAI.IsPlaying("callOut")) {
                            audio.pitch = 1f;
                            audio.volume = 0.3f;
                            audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("Yes2"));
                        }
                    }
                    else if (reacts && reactionRoll < 0.5f) {
                        aiStrutWalk.layer = 1;
                        animationTargetAI.CrossFade("strut_walking_2", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiStrutWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiCelebrate2.AddMixingTransform(aiLeftShoulderTransform);
                        aiCelebrate2.speed = 0.8f;
                        aiCelebrate2.time = 0f;
                        aiCelebrate2.layer = 2;
                        animationTargetAI.CrossFade("fistPump", 0.1f, UnityEngine.PlayMode.StopSameLayer);
                    }
                    else if (reacts && reactionRoll < 0.65f) {
                        aiStrutWalk.layer = 1;
                        animationTargetAI.CrossFade("strut_walking_2", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiStrutWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiCelebrate3.AddMixingTransform(aiSpine1Transform);
                        aiCelebrate3.speed = 1f;
                        aiCelebrate3.time = 0.75f;
                        aiCelebrate3.layer = 2;
                        animationTargetAI.CrossFade("hip_hop_dancing_70", 0.1f, UnityEngine.PlayMode.StopSameLayer);
                        if (!animationTargetAI.IsPlaying("callOut")) {
                            audio.pitch = 1f;
                            audio.volume = 0.3f;
                            audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("Yeah_Yeah"));
                        }
                    }
                    else if (reacts && reactionRoll < 0.75f) {
                        foostepsAudioAI.audio.Stop();
                        aiLevelUp.layer = 2;
                        aiLevelUp.speed = 1.1f;
                        aiLevelUp.time = 0.9f;
                        animationTargetAI.CrossFade("rallying_1", 0.15f, UnityEngine.PlayMode.StopSameLayer);
                        // The rallying reaction stays in place and holds aiDontReact for 0.9 s,
                        // then the AI walks.
                        aiDontReact = true;
                        if (!animationTargetAI.IsPlaying("callOut")) {
                            audio.pitch = 1f;
                            audio.volume = 0.3f;
                            audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("Yeah_Yeah"));
                        }
                        // Both the wait and the follow-up depend on levelLaunched, which is
                        // checked again after the wait so nothing starts on a level that ended
                        // meanwhile.
                        if (levelLaunched) {
                            yield return new UnityEngine.WaitForSeconds(0.9f);
                        }

                        if (levelLaunched) {
                            aiDontReact = false;
                            aiWalk.layer = 1;
                            animationTargetAI.CrossFade("walking_6", 0.4f, UnityEngine.PlayMode.StopSameLayer);
                            countQueues = checked(countQueues + 1);
                            aiWalk.speed = 1.1f;
                            foostepsAudioAI.audio.Stop();
                        }
                    }
                    else if (reacts && reactionRoll < 0.98f) {
                        aiStrutWalk.layer = 1;
                        animationTargetAI.CrossFade("strut_walking_2", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiStrutWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiCelebrate4.AddMixingTransform(aiSpine1Transform);
                        aiCelebrate4.speed = 1.4f;
                        aiCelebrate4.time = 0.8f;
                        aiCelebrate4.layer = 2;
                        animationTargetAI.CrossFade("sitting_victory_1", 0.1f, UnityEngine.PlayMode.StopSameLayer);
                        if (!animationTargetAI.IsPlaying("callOut")) {
                            audio.pitch = 1f;
                            audio.volume = 0.3f;
                            audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("Yes2"));
                        }
                    }
                    else {
                        aiStrutWalk.layer = 1;
                        animationTargetAI.CrossFade("strut_walking_2", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiStrutWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                    }
                }
                else {
                    // When the AI lost the point, the first five bands are 0.18 wide each:
                    // disappointment, fist banging, defeat, looking around and warm-up. From 0.9
                    // to 0.98 the AI throws its racquet, and the last 2% is a plain walk. The
                    // first three play their voice line without the callOut check.
                    if (reacts && reactionRoll < 0.18f) {
                        aiWalk.layer = 1;
                        animationTargetAI.CrossFade("walking_6", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiDisgust1.AddMixingTransform(aiSpine1Transform);
                        aiDisgust1.time = 1f;
                        aiDisgust1.speed = 1f;
                        aiDisgust1.layer = 2;
                        animationTargetAI.CrossFade("disappointed_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                        audio.pitch = 1f;
                        audio.volume = 0.3f;
                        audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("comeOn"));
                    }
                    else if (reacts && reactionRoll < 0.36f) {
                        aiWalk.layer = 1;
                        animationTargetAI.CrossFade("walking_6", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiDisgust2.AddMixingTransform(aiSpine1Transform);
                        aiDisgust2.time = 0.25f;
                        aiDisgust2.speed = 0.7f;
                        aiDisgust2.layer = 2;
                        animationTargetAI.CrossFade("banging_fist_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                        audio.pitch = 1f;
                        audio.volume = 0.3f;
                        audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("No1"));
                    }
                    else if (reacts && reactionRoll < 0.54f) {
                        aiWalk.layer = 1;
                        animationTargetAI.CrossFade("walking_6", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiDisgust4.AddMixingTransform(aiSpine1Transform);
                        aiDisgust4.time = 1f;
                        aiDisgust4.speed = 1f;
                        aiDisgust4.layer = 2;
                        animationTargetAI.CrossFade("defeat_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                        audio.pitch = 1f;
                        audio.volume = 0.2f;
                        audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("ugh"));
                    }
                    else if (reacts && reactionRoll < 0.72f) {
                        foostepsAudioAI.audio.Stop();
                        aiLookAround.speed = 1.4f;
                        aiLookAround.time = 1f;
                        aiLookAround.layer = 2;
                        animationTargetAI.CrossFade("picking_up_2", 0.1f, UnityEngine.PlayMode.StopSameLayer);
                        // Looking around stays in place for 2.3 s with aiDontReact set.
                        aiDontReact = true;
                        if (levelLaunched) {
                            yield return new UnityEngine.WaitForSeconds(2.3f);
                        }

                        if (levelLaunched) {
                            aiDontReact = false;
                            aiWalk.layer = 1;
                            animationTargetAI.CrossFade("walking_6", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                            countQueues = checked(countQueues + 1);
                            aiWalk.speed = 1.1f;
                            foostepsAudioAI.audio.Stop();
                        }
                    }
                    else if (reacts && reactionRoll < 0.9f) {
                        aiWalk.layer = 1;
                        animationTargetAI.CrossFade("walking_6", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                        aiWarmingUp.AddMixingTransform(aiSpine1Transform);
                        aiWarmingUp.speed = 1.2f;
                        aiWarmingUp.time = 0.2f;
                        aiWarmingUp.layer = 2;
                        animationTargetAI.CrossFade("warming_up_2", 0.15f, UnityEngine.PlayMode.StopSameLayer);
                    }
                    else if (reacts && reactionRoll < 0.98f) {
                        foostepsAudioAI.audio.Stop();
                        aiDisgust5.speed = 2f;
                        aiDisgust5.time = 0.25f;
                        aiDisgust5.layer = 2;
                        animationTargetAI.CrossFade("baseball_pitching_1", 0.2f, UnityEngine.PlayMode.StopSameLayer);
                        aiDontReact = true;
                        // The held racquet is hidden, and a thrown copy is spawned at its position
                        // and parented to the right wrist so it follows the pitching motion for
                        // 0.3 s.
                        aiRacquet.renderer.enabled = false;
                        thrownRacquet = null;
                        thrownRacquet = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("racquetThrow2"), aiRacquetTransform.position, UnityEngine.Quaternion.Euler(aiRacquetTransform.localEulerAngles.x, aiRacquetTransform.localEulerAngles.y, aiRacquetTransform.localEulerAngles.z));
                        thrownRacquet.transform.parent = aiRightWristTransform;
                        // Copying the local angles after parenting gives the copy the same
                        // wrist-relative angle as the held racquet.
                        thrownRacquet.transform.localEulerAngles = aiRacquetTransform.localEulerAngles;
                        courtSupportCollider.SetActiveRecursively(true);
                        audio.pitch = 1f;
                        audio.volume = 0.25f;
                        audio.PlayOneShot((UnityEngine.AudioClip)UnityEngine.Resources.Load("ugh"));
                        if (levelLaunched) {
                            yield return new UnityEngine.WaitForSeconds(0.3f);
                        }

                        if (levelLaunched) {
                            // The copy is freed from the wrist and thrown 8000 downward and 4000
                            // along +x when the AI's yaw is between 0 and 180 degrees, or along −x
                            // otherwise. It also gets a random z push of up to 2000 and a torque
                            // of 2000 about z.
                            thrownRacquet.transform.parent = null;
                            if (simpleAItransform.localEulerAngles.y > 0 && simpleAItransform.localEulerAngles.y < 180) {
                                thrownRacquet.rigidbody.AddForce(4000f, -8000f, 2000f * UnityEngine.Random.value);
                            }
                            else {
                                thrownRacquet.rigidbody.AddForce(-4000f, -8000f, 2000f * UnityEngine.Random.value);
                            }

                            thrownRacquet.rigidbody.AddTorque(UnityEngine.Vector3.forward * 2000f);
                        }

                        if (levelLaunched) {
                            yield return new UnityEngine.WaitForSeconds(1.1f);
                        }

                        // After a further 1.1 s, the pitch clip speed is restored and the AI walks
                        // on.
                        if (levelLaunched) {
                            aiDisgust5.speed = 1f;
                            aiDontReact = false;
                            aiWalk.layer = 1;
                            animationTargetAI.CrossFade("walking_6", 0.4f, UnityEngine.PlayMode.StopSameLayer);
                            countQueues = checked(countQueues + 1);
                            aiWalk.speed = 1.1f;
                            foostepsAudioAI.audio.Stop();
                        }
                    }
                    else {
                        aiWalk.layer = 1;
                        animationTargetAI.CrossFade("walking_6", 0.25f, UnityEngine.PlayMode.StopSameLayer);
                        countQueues = checked(countQueues + 1);
                        aiWalk.speed = 1.1f;
                        foostepsAudioAI.audio.Stop();
                    }
                }
            }

            // This runs last in branch 4, after any reaction waits: with aiIdleAnimation set, the
            // serve and walking clips stop and the AI goes back to run prep.
            if (aiIdleAnimation) {
                animationTargetAI.Stop("serve");
                serveMode = false;
                serveSwipe = false;
                AIserved = false;
                aiRacquetTransform.localEulerAngles = new UnityEngine.Vector3(25f, 171.4f, 86.44f);
                animationTargetAI.Stop("walking_6");
                animationTargetAI.Stop("strut_walking_2");
                aiRunDistance = 0;
                animationTargetAI.CrossFade("runPrep", 0.4f, UnityEngine.PlayMode.StopSameLayer);
                countQueues = checked(countQueues + 1);
                aiRunPrep.speed = 0.885f;
            }
        }
    }

    /// <summary>
    /// Starts pointOver at once for playerPositionsIndex 0 or 1, after 0.1 s for 2 or 3, and not at
    /// all for other values or when the level is not launched; after the wait, levelLaunched is
    /// checked again.
    /// </summary>
    internal System.Collections.IEnumerator delayedPointOver() {
        if (levelLaunched) {
            if (playerPositionsIndex == 0) {
                StartCoroutine_Auto(pointOver());
            }
            else if (playerPositionsIndex == 1) {
                StartCoroutine_Auto(pointOver());
            }
            else if (playerPositionsIndex == 2) {
                yield return new UnityEngine.WaitForSeconds(0.1f);
                if (levelLaunched) StartCoroutine_Auto(pointOver());
            }
            else if (playerPositionsIndex == 3) {
                yield return new UnityEngine.WaitForSeconds(0.1f);
                if (levelLaunched) StartCoroutine_Auto(pointOver());
            }
        }
    }

    // The AI twin of playerIdleAfterStroke: its movement clip for aiMovementIndex starts again under the follow-through.
    public virtual void aiIdleAfterStroke() {
        // Only raises the request flag; newAImovementAnimation clears it when it runs.
        newAImovementIndex = true;
    }
}
