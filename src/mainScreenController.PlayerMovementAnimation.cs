/*
 * Picks and starts the player's movement clip after newMovementIndex is raised, with
 * playerMovementIndex choosing between standing ready (0), running (1), shuffling right or left
 * (2, 3) and the end-of-point reaction (4). The running and reaction cases also drive footstep
 * audio, voice clips and a racquet throw, and put upper-body celebration clips on layer 2 over the
 * walk on layer 1. Each movement crossfade adds one to countQueues. playerMovementOverride is
 * raised only while a reaction is chosen and is cleared again at the end of the coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class mainScreenController : MonoBehaviour {
	
	/// <summary>
	/// Separate if blocks test playerMovementIndex in turn. The only waits are in the racquet-throw
	/// branch, so most calls finish within one frame.
	/// </summary>
	IEnumerator newMovementAnimation() {
		// Lowered on entry so the request raised by playerIdleAfterStroke is consumed once.
		newMovementIndex = false;
        if(playerMovementIndex == 0) {
			// Standing ready at x <= -12 drops the racquet prep, so the next run uses plain
			// running_1 instead of the blend.
			if(playerCharacterTransform.position.x <= -12) racquetPrepped = false;
			// The running case moves running_1Blend to layer 1, and StopSameLayer only stops clips
			// on the faded-in clip's own layer, so the blend is stopped explicitly here.
			if(animationTarget.IsPlaying("running_1Blend")) animationTarget.Stop("running_1Blend");
			distanceFromTap = 0;
			animationTarget.CrossFade("runPrep", 0.4f, PlayMode.StopSameLayer);
			countQueues++;
			playerRunPrep.speed = 1.11f;
			foostepsAudio.audio.Stop();
		}
		if(playerMovementIndex == 1) {
			// The blended run is used only while the racquet is prepped and the stroke index is
			// one of 1, 3, 5, 6, 101, 103, 105 or 106. For example, stroke 103 with racquetPrepped
			// gives the blend, while stroke 2 gives running_1.
			if((racquetPrepped && (playerStrokeIndex == 1 || playerStrokeIndex == 3 || playerStrokeIndex == 5 || playerStrokeIndex == 6 || playerStrokeIndex == 101 || playerStrokeIndex == 103 || playerStrokeIndex == 105 || playerStrokeIndex == 106))){
				playerCompleteStroke();
				playerRunFastBlend.layer = 1;
	            animationTarget.CrossFade("running_1Blend", 0.5f, PlayMode.StopSameLayer);
				countQueues++;
				playerRunFastBlend.speed = playerRunAnimateSpeed;
			} else {
				animationTarget.CrossFade("running_1", 0.2f, PlayMode.StopSameLayer);
				countQueues++;
				playerRunFast.speed = playerRunAnimateSpeed;
			}
			foostepsAudio.audio.Play();
			// Squeaky footsteps are skipped for tournamentIndex 22, 23 and 103.
			if(tournamentIndex != 22 && tournamentIndex != 23 && tournamentIndex != 103) StartCoroutine(squeakyFeet());
		}
		if(playerMovementIndex == 2) {
			animationTarget.CrossFade("shuffleRight", 0.2f, PlayMode.StopSameLayer);
			countQueues++;
			playerShuffleRight.speed = 1.3f;
		}
		if(playerMovementIndex == 3) {
			animationTarget.CrossFade("shuffleLeft", 0.2f, PlayMode.StopSameLayer);
			countQueues++;
			playerShuffleLeft.speed = 1.3f;
		}
		if(playerMovementIndex == 4) {
			// The reaction runs outside training, or in training 41 and 42. Any other training
			// index takes the trainingOn branch below and goes back to runPrep.
			if(!trainingOn || (trainingIndex == 41 || trainingIndex == 42)){
				courtTapLocation = playerCharacterTransform.position;
				// playerDontReact is raised for the whole racquet throw, so a second reaction
				// request during the throw skips this block.
				if(!playerDontReact) {
					playerMovementOverride = true;
					// The z target crosses the player over the centre line: from z < 0 to z = 20
					// or a random z in [0, 10), and otherwise to -20 or (-10, 0].
					if(Random.value < 0.5f){
						if(playerCharacterTransform.position.z < 0){
							playerCoarseMoveTarget = new Vector3(Random.value * - 50,playerCoarseMoveTarget.y,20);
						} else {
							playerCoarseMoveTarget = new Vector3(Random.value * - 50,playerCoarseMoveTarget.y,-20);
						}
					} else {
						if(playerCharacterTransform.position.z < 0){
							playerCoarseMoveTarget = new Vector3(Random.value * - 50,playerCoarseMoveTarget.y,Random.value * 10);
						} else {
							playerCoarseMoveTarget = new Vector3(Random.value * - 50,playerCoarseMoveTarget.y,Random.value * - 10);
						}
					}
					// Every path replaces the random x chosen above. Both of the first two cases
					// give -50, so any x > -30 heads to -50 and anything further back heads to -1.
					// For example, x = -20 gives -50 and x = -35 gives -1.
					if(playerCharacterTransform.position.x > -15) {
						playerCoarseMoveTarget.x = -50;
					} else if(playerCharacterTransform.position.x > -30) {
						playerCoarseMoveTarget.x = -50;
					} else playerCoarseMoveTarget.x = -1;
					if(animationTarget.IsPlaying("running_1Blend")) animationTarget.Stop("running_1Blend");
					playerCompleteStroke();
					float rand = 0;
					rand = Random.value;
					// rand = 1 fails every band below in both the won and lost cases, so training
					// 41 and 42 only ever walk.
					if(trainingIndex == 41 || trainingIndex == 42) rand = 1;
					// For a point won, the bands are: below 0.33 fist pump, below 0.66 sitting
					// victory, below 0.98 victory_4, and a plain walk otherwise. A celebration
					// plays only when numHits reaches numHitsForReaction or the point was an ace,
					// and aiReacting is false; otherwise the player just walks.
					if(!playerLostPoint){
						if(rand < 0.33f) {
							if(numHits >= numHitsForReaction || ace){
								if(!aiReacting) {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
									// Limiting the celebration to the shoulder bone and its
									// children on layer 2 lets the upper body celebrate while
									// walking_6 keeps the legs moving on layer 1.
									playerCelebrate2.AddMixingTransform(playerLeftShoulderTransform);
									playerCelebrate2.speed = 0.8f;
									playerCelebrate2.time = 0;
									playerCelebrate2.layer = 2;
									animationTarget.CrossFade("fistPump", 0.1f, PlayMode.StopSameLayer);
									// The voice clip is held back while callOut plays, so the two
									// don't overlap.
									if(!animationTarget.IsPlaying("callOut")) {
										audio.pitch = 0.97f;
										audio.volume = 0.3f;
										audio.PlayOneShot((AudioClip)Resources.Load("Yes1"));
									}
								} else {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
								}
							} else {
								playerWalk.layer = 1;
								animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
								countQueues++;
								playerWalk.speed = 1.1f;
								foostepsAudio.audio.Stop();
							}
						} else if(rand < 0.66f) {
							if(numHits >= numHitsForReaction || ace){
								if(!aiReacting) {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
									playerCelebrate4.AddMixingTransform(playerSpine1Transform);
									playerCelebrate4.speed = 1.4f;
									// This clip starts 0.8 s in and at 1.4x speed, unlike the fist
									// pump, which starts from 0.
									playerCelebrate4.time = 0.8f;
									playerCelebrate4.layer = 2;
									animationTarget.CrossFade("sitting_victory_1", 0.1f, PlayMode.StopSameLayer);
									if(!animationTarget.IsPlaying("callOut")) {
										audio.pitch = 0.97f;
										audio.volume = 0.3f;
										audio.PlayOneShot((AudioClip)Resources.Load("Yes1"));
									}
								} else {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
								}
							} else {
								playerWalk.layer = 1;
								animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
								countQueues++;
								playerWalk.speed = 1.1f;
								foostepsAudio.audio.Stop();
							}
						} else if(rand < 0.98f) {
							if(numHits >= numHitsForReaction || ace){
								if(!aiReacting) {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
									playerCelebrate1.AddMixingTransform(playerLeftShoulderTransform);
									playerCelebrate1.AddMixingTransform(playerRightShoulderTransform);
									playerCelebrate1.speed = 0.6f;
									playerCelebrate1.time = 1;
									playerCelebrate1.layer = 2;
									animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopSameLayer);
								} else {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
								}
							} else {
								playerWalk.layer = 1;
								animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
								countQueues++;
								playerWalk.speed = 1.1f;
								foostepsAudio.audio.Stop();
							}
						} else {
							playerWalk.layer = 1;
							animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
							countQueues++;
							playerWalk.speed = 1.1f;
							foostepsAudio.audio.Stop();
						}
					} else {
						// For a point lost, the bands are: below 0.45 disappointed_1, below 0.9
						// banging_fist_1, and below 0.98 the racquet throw. The throw band checks
						// the hit count and aiReacting in its own test, so failing it falls to the
						// plain walk.
						if(rand < 0.45f) {
							if(numHits >= numHitsForReaction || ace){
								if(!aiReacting) {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
									playerDisgust1.AddMixingTransform(playerSpine1Transform);
									playerDisgust1.time = 1;
									playerDisgust1.speed = 1;
									playerDisgust1.layer = 2;
									animationTarget.CrossFade("disappointed_1", 0.2f, PlayMode.StopSameLayer);
								} else {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
								}
							} else {
								playerWalk.layer = 1;
								animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
								countQueues++;
								playerWalk.speed = 1.1f;
								foostepsAudio.audio.Stop();
							}
						} else if(rand < 0.9f) {
							if(numHits >= numHitsForReaction || ace){
								if(!aiReacting) {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
									playerDisgust2.AddMixingTransform(playerSpine1Transform);
									playerDisgust2.time = 0.25f;
									playerDisgust2.speed = 0.7f;
									playerDisgust2.layer = 2;
									animationTarget.CrossFade("banging_fist_1", 0.2f, PlayMode.StopSameLayer);
								} else {
									playerWalk.layer = 1;
									animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
									countQueues++;
									playerWalk.speed = 1.1f;
									foostepsAudio.audio.Stop();
								}
							} else {
								playerWalk.layer = 1;
								animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
								countQueues++;
								playerWalk.speed = 1.1f;
								foostepsAudio.audio.Stop();
							}
						} else if(rand < 0.98f && (numHits >= numHitsForReaction || ace) && !aiReacting) {
							foostepsAudio.audio.Stop();
							playerDisgust5.speed = 2;
							playerDisgust5.time = 0.25f;
							playerDisgust5.layer = 2;
							animationTarget.CrossFade("baseball_pitching_1", 0.2f, PlayMode.StopSameLayer);
							playerDontReact = true;
							// The real racquet is hidden and a spawned copy takes its pose,
							// parented to the right wrist so it follows the pitching motion until
							// release.
							playerRacquet.renderer.enabled = false;
							GameObject racquetThrow2 = null;
							racquetThrow2 = (GameObject)Instantiate(Resources.Load("racquetThrow2"),playerRacquetTransform.position,Quaternion.Euler(playerRacquetTransform.localEulerAngles.x,playerRacquetTransform.localEulerAngles.y,playerRacquetTransform.localEulerAngles.z));
							racquetThrow2.transform.parent = playerRightWristTransform;
							racquetThrow2.transform.localEulerAngles = playerRacquetTransform.localEulerAngles;
							courtSupportCollider.SetActiveRecursively(true);
							audio.pitch = 1;
							audio.volume = 0.3f;
							audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt1"));
							// levelLaunched is checked before and after each wait, so the release
							// and the return to walking are skipped if the level ends mid-throw.
							if(levelLaunched) yield return new WaitForSeconds(0.3f);
							if(levelLaunched) {
								racquetThrow2.transform.parent = null;
								// The throw direction follows the facing: a y angle strictly
								// between 0 and 180 sends the racquet toward +x, and anything else
								// toward -x.
								if(playerCharacterTransform.localEulerAngles.y > 0 && playerCharacterTransform.localEulerAngles.y < 180) {
									racquetThrow2.rigidbody.AddForce(4000,-8000,2000 * Random.value);
								} else {
									racquetThrow2.rigidbody.AddForce(-4000,-8000,2000 * Random.value);
								}
								racquetThrow2.rigidbody.AddTorque(Vector3.forward * 2000);
							}
							if(levelLaunched) yield return new WaitForSeconds(1.1f);
							if(levelLaunched) {
								// Restores the clip speed and clears playerDontReact about 1.4 s
								// after the throw began, so later reactions are allowed again.
								playerDisgust5.speed = 1;
								playerDontReact = false;
								playerWalk.layer = 1;
								animationTarget.CrossFade("walking_6", 0.4f, PlayMode.StopSameLayer);
								countQueues++;
								playerWalk.speed = 1.1f;
								foostepsAudio.audio.Stop();
							}
						} else {
							playerWalk.layer = 1;
							animationTarget.CrossFade("walking_6", 0.25f, PlayMode.StopSameLayer);
							countQueues++;
							playerWalk.speed = 1.1f;
							foostepsAudio.audio.Stop();
						}
					}
				} else if(serveCalledOut) {
					distanceFromTap = 0;
					animationTarget.CrossFade("runPrep", 0.4f, PlayMode.StopSameLayer);
					countQueues++;
					playerRunPrep.speed = 1.11f;
					foostepsAudio.audio.Stop();
					courtTapLocation = playerCharacterTransform.position;
				}
			} else if(trainingOn) {
				if(animationTarget.IsPlaying("running_1Blend")) animationTarget.Stop("running_1Blend");
				distanceFromTap = 0;
				playerRunPrep.layer = 1;
				animationTarget.CrossFade("runPrep", 0.4f, PlayMode.StopSameLayer);
				countQueues++;
				playerRunPrep.speed = 1.11f;
				foostepsAudio.audio.Stop();
			}
			// Runs after whichever branch above was taken, so its runPrep crossfade is issued
			// last.
			if(playerIdleAnimation) {
				distanceFromTap = 0;
				animationTarget.CrossFade("runPrep", 0.4f, PlayMode.StopSameLayer);
				countQueues++;
				playerRunPrep.speed = 1.11f;
				foostepsAudio.audio.Stop();
				courtTapLocation = playerCharacterTransform.position;
			}
		}
		// In the racquet-throw branch this happens after the 1.4 s of waits; in every other branch
		// it happens in the same frame.
		playerMovementOverride = false;
		yield return null;
	}

	// After a stroke the movement clip of the current playerMovementIndex is started again (runPrep when standing),
	// under the follow-through on layer 1; standing back from the net (x <= -12) there also ends the racquet prep.
	public virtual void playerIdleAfterStroke() {
		// Only raises the request. newMovementAnimation lowers it again as its first step.
		newMovementIndex = true;
	}
}
