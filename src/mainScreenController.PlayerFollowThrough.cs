/*
 * Chooses, starts and times the follow-through animation that plays after the player's character
 * strikes the ball. A single method reads state kept elsewhere on the class: the stroke index, the
 * forehand flag, the shot power and the did-not-reach flag, plus the ball and character positions.
 * It then adjusts Unity legacy AnimationState objects and cross-fades on the character's Animation
 * component. For ground strokes and volleys it sorts the ball into jammed, low, high or normal by
 * fixed position thresholds. It starts the matching variant a little past the time the base swing
 * has reached, sets a speed looked up by power level, and leaves the choice in
 * playerFollowThroughIndex for other code to read.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour {

/// <summary>
/// Runs the follow-through for whichever stroke is current. Strokes 6, 106, 7 and 8 are tested
/// first and take effect whatever playerHitForehand holds. Every other stroke goes to the forehand
/// branch when that flag is true and to the backhand branch otherwise. Inside those, playerPower is
/// matched against 6 down to 0 in separate if blocks, so only the block equal to the current power
/// acts, and their order does not matter. A power outside 0 to 6, or a stroke index no block lists,
/// leaves every animation state and playerFollowThroughIndex unchanged.
/// </summary>
public virtual void playerHitFollowThrough(){
		// Stroke 6 starts no new clip and cross-fades nothing. It only changes the playback speed
		// of the playerStretchRight state, and it leaves playerFollowThroughIndex as it was, so
		// any reader of that index sees the value from an earlier stroke.
		if(playerStrokeIndex == 6){
			// A false playerDidntReach means the ball was reached, so the stretch keeps running
			// forward at two and a half times its authored rate, with the grunt coroutine started
			// alongside it.
			if(playerDidntReach == false){
				StartCoroutine(gruntStretchAudio());
				playerStretchRight.speed = 2.5f;
			}else{
				// A speed of -1 runs the stretch clip backwards from wherever it currently is, so
				// the character draws back out of the stretch at normal rate instead of completing
				// it.
				playerStretchRight.speed = -1;
				// The flag is consumed by this call: once cleared, the next stroke 6 or 106 takes
				// the reached path unless other code sets the flag again first.
				playerDidntReach = false;
			}
		}else if(playerStrokeIndex == 106){
			if(playerDidntReach == false){
				StartCoroutine(gruntStretchAudio());
				playerStretchLeft.speed = 2.5f;
			}else{
				playerStretchLeft.speed = -1;
				playerDidntReach = false;
			}
		}else if(playerStrokeIndex == 7){
			if(tennisBall1Transform.position.z < playerCharacterTransform.position.z-0.33f){
				// The side variant starts 0.1 seconds past the centred clip's current time, so it
				// picks up from about where the jump has got to rather than restarting the motion
				// from the top of the clip.
				playerJumpOverheadRight.time = playerJumpOverhead.time + 0.1f;
				// Layer 1 is above Unity's default layer 0, and the legacy animation system hands
				// blend weight to higher layers first. So once faded in, this variant takes
				// precedence over states on lower layers.
				playerJumpOverheadRight.layer = 1;
				playerJumpOverheadRight.speed = 3;
				// CrossFade blends to the named state over 0.1 seconds. The name must match the
				// state whose time, layer and speed were just set, or the settings would apply to
				// a clip that is not the one shown.
				animationTarget.CrossFade("jumpOverheadFullRight", 0.1f);
				// countQueues rises only in the four side-variant branches of strokes 7 and 8. It
				// is never raised for a centred overhead or for any forehand, backhand, stretch or
				// volley follow-through.
				countQueues++;
				// For overheads, 2 means the right-side variant and 1 the left-side one. Ground
				// strokes reuse the same numbers to mean high and low, so a reader of
				// playerFollowThroughIndex must know the stroke to interpret it.
				playerFollowThroughIndex = 2;
			}else{
				// The left test uses >= against +0.33, while the right test is a strict < against
				// -0.33. A ball exactly 0.33 ahead in z counts as left, but a ball exactly 0.33
				// behind is not right and stays centred.
				if(tennisBall1Transform.position.z >= playerCharacterTransform.position.z+0.33f){
					playerJumpOverheadLeft.time = playerJumpOverhead.time + 0.1f;
					playerJumpOverheadLeft.layer = 1;
					playerJumpOverheadLeft.speed = 3;
					animationTarget.CrossFade("jumpOverheadFullLeft", 0.1f);
					countQueues++;
					playerFollowThroughIndex = 1;
				}else{
					// Centred case: no new state is started. The jump overhead that is already
					// playing is only set to speed 3, matching its side variants, and the index
					// becomes 0.
					playerJumpOverhead.speed = 3;
					playerFollowThroughIndex = 0;
				}
			}
		}else if(playerStrokeIndex == 8){
			if(tennisBall1Transform.position.z < playerCharacterTransform.position.z-0.33f){
				// AddMixingTransform limits this state to playerSpine1Transform and, by Unity's
				// default, every transform below it. The side overhead therefore moves only that
				// part of the hierarchy, while the rest of the skeleton keeps whatever other
				// states drive it.
				playerOverheadBlendRight.AddMixingTransform(playerSpine1Transform);
				// The offset is taken from playerOverheadBlend, the centred clip, not from the
				// side clip itself, so the side clip's own earlier time has no effect on where it
				// starts.
				playerOverheadBlendRight.time = playerOverheadBlend.time + 0.1f;
				playerOverheadBlendRight.layer = 1;
				// At speed 12 against 3 for the jump overhead, a side variant of this overhead
				// covers the same stretch of clip in a quarter of the time.
				playerOverheadBlendRight.speed = 12;
				animationTarget.CrossFade("overheadBlendRight", 0.1f);
				countQueues++;
				playerFollowThroughIndex = 2;
			}else{
				if(tennisBall1Transform.position.z >= playerCharacterTransform.position.z+0.33f){
					playerOverheadBlendLeft.AddMixingTransform(playerSpine1Transform);
					playerOverheadBlendLeft.time = playerOverheadBlend.time + 0.1f;
					playerOverheadBlendLeft.layer = 1;
					playerOverheadBlendLeft.speed = 12;
					animationTarget.CrossFade("overheadBlendLeft", 0.1f);
					countQueues++;
					playerFollowThroughIndex = 1;
				}else{
					// The centred overhead blend is not restarted and runs at 8, slower than its
					// side variants at 12, with the index set to 0.
					playerOverheadBlend.speed = 8;
					playerFollowThroughIndex = 0;
				}
			}
		}else if(playerHitForehand == true){
			// Power 6 gives the fastest ground-stroke follow-throughs: 7 for strokes 0 and 1, 5.5
			// for both slices, 2.5 for the full volley. Every lower power block repeats the same
			// tests word for word and differs only in these speeds.
			if(playerPower == 6){
				// Stroke 0 blends from the playerForehand clip. Its jammed, low and high variants
				// all start 0.1 past playerForehand's time, are limited to the spine, sit on layer
				// 1 and share this block's speed of 7.
				if(playerStrokeIndex == 0){
					// Jammed means the ball is not at least 1.11 behind the character in z. With
					// the character at z = 10 the cut-off is 8.89: a ball at 9.5 is jammed, and
					// one at 8.89 exactly or at 8.5 is not. Because this test runs first, a jammed
					// ball never reaches the height tests, however low or high it is.
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						// Copying the base time keeps the jammed swing in step with the forehand's
						// progress. If playerForehand is at 0.6 seconds, the jammed clip starts at
						// 0.7.
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 7;
						playerForehandJammed.layer = 1;
						// CrossFade's default mode fades out other states on the same layer only,
						// so states on other layers keep their weight while this one fades in.
						animationTarget.CrossFade("forehandJammed", 0.1f);
						// Index values for ground strokes and volleys, forehand and backhand
						// alike: 3 jammed, 1 low, 2 high, 0 the base swing left in place.
						playerFollowThroughIndex = 3;
					}else{
						// Low needs a ball height below 2.451 and a z distance of at most 3. This
						// branch is reached only when the ball is at least 1.11 behind, so low
						// here means a z offset from 1.11 to 3. With the character at z = 10, a
						// ball at z = 8 and height 2.0 is low. A ball at z = 7 exactly still
						// counts, but one at z = 6.5 is too far and goes on to the height test.
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 7;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							// High starts at a ball height of exactly 4. A ball from 2.451 up to
							// just under 4 keeps the base swing, and so does a ball below 2.451
							// that failed the 3-unit distance test. A ball at height 3 therefore
							// plays the normal follow-through.
							if(tennisBall1Transform.position.y >= 4){
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 7;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// Normal case: nothing is cross-faded. The playerForehand clip
								// already running just has its speed raised to the block's value.
								playerForehand.speed = 7;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 1 is the full forehand. This method adds no mixing transform to its
				// variants. Their start time comes from a fallback chain rather than a single copy
				// and is then held at a floor, so a variant never starts earlier than 1.201 in its
				// clip.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						// Start time chain: the full clip's own time if it has passed 0.25, else
						// the plain forehand's time if that is non-zero, else 1.201, adding 0.1
						// wherever a time is copied. With full at 0.2 and forehand at 0.9, the
						// result is 1.0, which the floor below lifts to 1.201. With full at 1.4,
						// the result is 1.5 and stays. A full time of exactly 0.25 does not pass
						// the test.
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						// The floor applies whichever source the time came from. It matters most
						// for the copied cases, because the 1.201 fallback already sits on it.
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 7;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						// Same low test as stroke 0, so a ball exactly 2.451 high is not low and
						// is handled by the high or normal case.
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 7;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							// The high full variant uses the same 0.25 threshold, 1.201 fallback
							// and 1.201 floor as the jammed and low full variants.
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 7;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// Normal full forehand: the full clip is cross-faded only if it is
								// not already playing, so a second call during a full swing does
								// not fade it in again.
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								// Here the time comes from playerForehand alone, and both the
								// fallback and the floor are 1.501, later than the variants'
								// 1.201. A forehand time of 1.3 gives 1.4, which the floor lifts
								// to 1.501. A forehand time of 1.7 gives 1.8, which stays.
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								// The normal full forehand plays at 2.11 at every power level.
								// Power changes only the speed of its jammed, low and high
								// variants.
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 2, the slice, follows stroke 0's pattern on the slice clips. Every
				// variant is limited to the spine and starts 0.1 past playerForehandSlice's time,
				// and at this power all outcomes run at 5.5.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 5.5f;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 5.5f;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 5.5f;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 3, the full slice, times its variants from playerForehandFullSlice alone:
				// past 0.25 it copies that time plus 0.1, otherwise it starts at 1.201. Unlike
				// stroke 1 there is no floor afterwards, so a full slice at 0.3 gives a start of
				// 0.4.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						// At exactly 0.25 the copy is skipped and the fallback 1.201 is used, so
						// starts just either side of that time jump from about 0.35 to 1.201.
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 5.5f;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 5.5f;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 5.5f;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// Normal full slice: it is cross-faded in only if it is not
								// already playing, and then it is always moved to 1.201 instead of
								// continuing from its current time.
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 5, the full volley, uses a lower threshold of 0.1 for copying the base
				// time and a fallback start of 0.51. Its jammed test also needs the ball above
				// height 4.
				if(playerStrokeIndex == 5){
					// Jammed here needs both closeness and height above 4. With the character at z
					// = 10, a ball at z = 9.5 and height 4.5 is jammed. The same ball at height 3
					// is not: it fails low on height, fails high, and plays the normal volley. A
					// close ball at exactly 4 skips jammed and lands in the high case.
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						// Past 0.1 the jammed volley copies the full volley's time plus 0.1,
						// otherwise it starts at 0.51. No floor follows, so a full volley at 0.2
						// gives 0.3, earlier than the fallback.
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.5f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						// Because a close ball can reach this test when it is not above 4, the low
						// case for volleys accepts balls within 3 in z on either side of the
						// character.
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.5f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.5f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// Normal full volley: cross-faded only if not already playing,
								// then set to 0.51 on every call.
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 5 repeats the forehand logic a little slower: 6.5 for strokes 0 and 1, 5.3 for
			// both slices and 2.4 for the volley. The normal full forehand stays at 2.11.
			if(playerPower == 5){
				// At power 5 every stroke 0 outcome, including the base swing left in place, runs
				// at 6.5.
				if(playerStrokeIndex == 0){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 6.5f;
						playerForehandJammed.layer = 1;
						animationTarget.CrossFade("forehandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 6.5f;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 6.5f;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehand.speed = 6.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full forehand at power 5. Worked fallback: if both playerForehandFull and
				// playerForehand are at 0, each variant starts at 1.201 and the floor leaves it
				// there.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 6.5f;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 6.5f;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 6.5f;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// As at power 6, a full clip that is already playing is not
								// cross-faded again, and its time is overwritten from the plain
								// forehand or set to 1.501.
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// The slice at power 5 runs at 5.3 for the jammed, low, high and normal outcomes
				// alike.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 5.3f;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 5.3f;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 5.3f;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 5.3f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// The full slice at power 5 runs at 5.3. Its start times use the same 0.25
				// threshold and 1.201 fallback as every other power level.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 5.3f;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 5.3f;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 5.3f;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 5.3f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// The full volley at power 5 runs at 2.4 for all four outcomes. This is the only
				// stroke whose speed does not fall steadily with power: 2.5, 2.4 and 2.3 at powers
				// 6 to 4, then back to 2.5.
				if(playerStrokeIndex == 5){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.4f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.4f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.4f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.4f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 4: 6 for strokes 0 and 1, 5.1 for both slices and 2.3 for the volley, the
			// slowest volley speed of any level.
			if(playerPower == 4){
				if(playerStrokeIndex == 0){
					// Boundary case for the forehand jammed test: a ball exactly 1.11 behind the
					// character in z fails the strict > and goes on to the low and high tests.
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 6;
						playerForehandJammed.layer = 1;
						animationTarget.CrossFade("forehandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 6;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 6;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehand.speed = 6;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full forehand at power 4 at speed 6. Worked case: full at 0.1 and forehand at
				// 1.05 give 1.15, which the floor raises to 1.201.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 6;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 6;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 6;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Slice at power 4 at 5.1, only slightly below the 5.3 of power 5 and the 5.5 of
				// power 6.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 5.1f;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 5.1f;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 5.1f;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 5.1f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full slice at power 4 at 5.1. Since there is no floor, a copied time of 0.26
				// starts the variant at 0.36, well before the 1.201 fallback.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 5.1f;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 5.1f;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 5.1f;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 5.1f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full volley at power 4 at 2.3. Worked case: a full volley at exactly 0.1 does
				// not pass the > test, so the variant starts at 0.51, not 0.2.
				if(playerStrokeIndex == 5){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.3f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.3f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.3f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.3f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 3 splits strokes 0 and 1: the plain forehand runs at 5 but the full forehand
			// variants at 5.5. Both slices run at 5 and the volley at 2.5.
			if(playerPower == 3){
				if(playerStrokeIndex == 0){
					// All four stroke 0 outcomes at power 3 use speed 5, including the normal case
					// where only the running forehand's speed changes.
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 5;
						playerForehandJammed.layer = 1;
						animationTarget.CrossFade("forehandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 5;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 5;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehand.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full forehand variants at power 3 run at 5.5, faster than the plain forehand's 5
				// at the same power, while the normal full swing stays at 2.11.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 5.5f;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 5.5f;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 5.5f;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Slice at power 3, at 5 for every outcome, the same as the plain forehand at this
				// level.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 5;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 5;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 5;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full slice at power 3 at 5. As at every level, its normal case restarts the clip
				// at 1.201 on each call.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 5;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 5;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 5;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full volley at power 3 is back to 2.5, the same as at powers 6, 2, 1 and 0.
				if(playerStrokeIndex == 5){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.5f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.5f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.5f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 2: the plain forehand and both slices at 4, the full forehand variants at 5,
			// the volley at 2.5.
			if(playerPower == 2){
				if(playerStrokeIndex == 0){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 4;
						playerForehandJammed.layer = 1;
						animationTarget.CrossFade("forehandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						// Boundary case for the low test: a z distance of exactly 3 passes,
						// because the test is <=. Together with the non-jammed condition, this
						// gives a low window of z offsets from 1.11 to 3.
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 4;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 4;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehand.speed = 4;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full forehand variants at power 2 run at 5, a full step above the plain
				// forehand's 4 at the same power.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 5;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 5;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 5;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Slice at power 2 at 4, the same as the plain forehand at this level.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 4;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 4;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 4;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 4;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full slice at power 2 at 4, with the same timing rules as the higher levels.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 4;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 4;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 4;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 4;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full volley at power 2 at 2.5. Its speed does not depend on the ball's position:
				// jammed, low, high and normal all use the same value.
				if(playerStrokeIndex == 5){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.5f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.5f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.5f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 1 runs everything at 4 except the volley at 2.5. Its stroke 0 block tests
			// height in the opposite order from the other levels.
			if(playerPower == 1){
				if(playerStrokeIndex == 0){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 4;
						playerForehandJammed.layer = 1;
						animationTarget.CrossFade("forehandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 4;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							// Here the height test is written as y < 4 with the normal case first
							// and the high case in the else. A ball at height 4 or above still
							// gets the high variant, matching the other levels.
							if(tennisBall1Transform.position.y < 4){
								playerForehand.speed = 4;
								playerFollowThroughIndex = 0;
							}else{
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 4;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}
						}
					}
				}
				// Full forehand variants at power 1 run at 4, the same as the plain forehand here.
				// The normal full swing keeps its fixed 2.11.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 4;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 4;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 4;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Slice at power 1 at 4, identical to power 2.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 4;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 4;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 4;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 4;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full slice at power 1 at 4, identical to power 2.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 4;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 4;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 4;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 4;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full volley at power 1 at 2.5, the same for all four outcomes.
				if(playerStrokeIndex == 5){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.5f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.5f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.5f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 0, the weakest level: 3.5 for the plain forehand and both slices, 3 for the
			// full forehand variants, 2.5 for the volley.
			if(playerPower == 0){
				if(playerStrokeIndex == 0){
					// Stroke 0 at power 0 runs at 3.5, half the power 6 rate, so the same stretch
					// of clip takes twice as long.
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandJammed.time = playerForehand.time + 0.1f;
						playerForehandJammed.speed = 3.5f;
						playerForehandJammed.layer = 1;
						animationTarget.CrossFade("forehandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandLow.AddMixingTransform(playerSpine1Transform);
							playerForehandLow.time = playerForehand.time + 0.1f;
							playerForehandLow.speed = 3.5f;
							playerForehandLow.layer = 1;
							animationTarget.CrossFade("forehandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandHigh.time = playerForehand.time + 0.1f;
								playerForehandHigh.speed = 3.5f;
								playerForehandHigh.layer = 1;
								animationTarget.CrossFade("forehandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehand.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full forehand variants at power 0 run at 3, the only level where they are slower
				// than the plain forehand.
				if(playerStrokeIndex == 1){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFull.time > 0.25f){
							playerForehandFullJammed.time = playerForehandFull.time + 0.1f;
						}else{
							if(playerForehand.time != 0){
								playerForehandFullJammed.time = playerForehand.time + 0.1f;
							}else{
								playerForehandFullJammed.time = 1.201f;
							}
						}
						if(playerForehandFullJammed.time < 1.201f) playerForehandFullJammed.time = 1.201f;
						playerForehandFullJammed.speed = 3;
						playerForehandFullJammed.layer = 1;
						animationTarget.CrossFade("forehandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFull.time > 0.25f){
								playerForehandFullLow.time = playerForehandFull.time + 0.1f;
							}else{
								if(playerForehand.time != 0){
									playerForehandFullLow.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFullLow.time = 1.201f;
								}
							}
							if(playerForehandFullLow.time < 1.201f) playerForehandFullLow.time = 1.201f;
							playerForehandFullLow.speed = 3;
							playerForehandFullLow.layer = 1;
							animationTarget.CrossFade("forehandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFull.time > 0.25f){
									playerForehandFullHigh.time = playerForehandFull.time + 0.1f;
								}else{
									if(playerForehand.time != 0){
										playerForehandFullHigh.time = playerForehand.time + 0.1f;
									}else{
										playerForehandFullHigh.time = 1.201f;
									}
								}
								if(playerForehandFullHigh.time < 1.201f) playerForehandFullHigh.time = 1.201f;
								playerForehandFullHigh.speed = 3;
								playerForehandFullHigh.layer = 1;
								animationTarget.CrossFade("forehandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// Even at the weakest power the normal full swing keeps 2.11, so
								// at this level it is close to its variants' speed of 3.
								if(animationTarget.IsPlaying("forehandFull") == false) animationTarget.CrossFade("forehandFull", 0.1f);
								if(playerForehand.time != 0){
									playerForehandFull.time = playerForehand.time + 0.1f;
								}else{
									playerForehandFull.time = 1.501f;
								}
								if(playerForehandFull.time < 1.501f) playerForehandFull.time = 1.501f;
								playerForehandFull.speed = 2.11f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Slice at power 0 at 3.5.
				if(playerStrokeIndex == 2){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						playerForehandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerForehandSliceJammed.time = playerForehandSlice.time + 0.1f;
						playerForehandSliceJammed.speed = 3.5f;
						playerForehandSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerForehandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerForehandSliceLow.time = playerForehandSlice.time + 0.1f;
							playerForehandSliceLow.speed = 3.5f;
							playerForehandSliceLow.layer = 1;
							animationTarget.CrossFade("forehandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerForehandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerForehandSliceHigh.time = playerForehandSlice.time + 0.1f;
								playerForehandSliceHigh.speed = 3.5f;
								playerForehandSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerForehandSlice.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full slice at power 0 at 3.5. If the full slice has passed 0.25, say at 0.8, the
				// variant starts at 0.9 with no floor.
				if(playerStrokeIndex == 3){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f){
						if(playerForehandFullSlice.time > 0.25f){
							playerForehandFullSliceJammed.time = playerForehandFullSlice.time + 0.1f;
						}else{
							playerForehandFullSliceJammed.time = 1.201f;
						}
						playerForehandFullSliceJammed.speed = 3.5f;
						playerForehandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("forehandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandFullSlice.time > 0.25f){
								playerForehandFullSliceLow.time = playerForehandFullSlice.time + 0.1f;
							}else{
								playerForehandFullSliceLow.time = 1.201f;
							}
							playerForehandFullSliceLow.speed = 3.5f;
							playerForehandFullSliceLow.layer = 1;
							animationTarget.CrossFade("forehandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandFullSlice.time > 0.25f){
									playerForehandFullSliceHigh.time = playerForehandFullSlice.time + 0.1f;
								}else{
									playerForehandFullSliceHigh.time = 1.201f;
								}
								playerForehandFullSliceHigh.speed = 3.5f;
								playerForehandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("forehandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandFullSlice") == false) animationTarget.CrossFade("forehandFullSlice", 0.1f);
								playerForehandFullSlice.time = 1.201f;
								playerForehandFullSlice.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full volley at power 0 at 2.5. Its 0.51 fallback is used whenever the full
				// volley has not passed 0.1.
				if(playerStrokeIndex == 5){
					if(tennisBall1Transform.position.z > playerCharacterTransform.position.z-1.11f && tennisBall1Transform.position.y > 4){
						if(playerForehandVolleyFull.time > 0.1f){
							playerForehandVolleyFullJammed.time = playerForehandVolleyFull.time + 0.1f;
						}else{
							playerForehandVolleyFullJammed.time = 0.51f;
						}
						playerForehandVolleyFullJammed.speed = 2.5f;
						playerForehandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("forehandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerForehandVolleyFull.time > 0.1f){
								playerForehandVolleyFullLow.time = playerForehandVolleyFull.time + 0.1f;
							}else{
								playerForehandVolleyFullLow.time = 0.51f;
							}
							playerForehandVolleyFullLow.speed = 2.5f;
							playerForehandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("forehandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerForehandVolleyFull.time > 0.1f){
									playerForehandVolleyFullHigh.time = playerForehandVolleyFull.time + 0.1f;
								}else{
									playerForehandVolleyFullHigh.time = 0.51f;
								}
								playerForehandVolleyFullHigh.speed = 2.5f;
								playerForehandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("forehandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("forehandVolleyFull") == false) animationTarget.CrossFade("forehandVolleyFull", 0.1f);
								playerForehandVolleyFull.time = 0.51f;
								playerForehandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
		}else{
			// Backhand branch, taken for any stroke not handled above when playerHitForehand is
			// false. It acts on stroke indices 100, 101, 102, 103 and 105, laid out like forehand
			// strokes 0, 1, 2, 3 and 5. At power 6 all of them run at 5.5 except the full volley
			// at 2.5 and the high full backhand at 1.651.
			if(playerPower == 6){
				// Stroke 100 blends from playerBackhand, with spine-limited jammed, low and high
				// variants starting 0.1 past its time.
				if(playerStrokeIndex == 100){
					// The jammed test is mirrored for the backhand: jammed means the ball is not
					// at least 1.11 ahead of the character in z. With the character at z = 10 the
					// cut-off is 11.11. A ball at 10.8 is jammed, and so is one behind the
					// character at 9. A ball at 11.11 exactly or at 11.5 is not.
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 5.5f;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						// Reached only when the ball is at least 1.11 ahead, so low here covers z
						// offsets from 1.11 to 3 on that side. With the character at 10, a ball at
						// z = 12 and height 2 is low, while one at z = 13.5 is too far and goes on
						// to the height test.
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 5.5f;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 5.5f;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhand.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 101, the full backhand, uses the same three-step fallback chain as the
				// full forehand. It switches to the full clip's own time once that passes 0.1
				// rather than 0.25.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						// With playerBackhandFull at 0.15, the jammed start is 0.25, which the
						// floor lifts to 1.201. At 0.05 the chain falls through to
						// playerBackhand's time plus 0.1, or to 1.201 if that time is zero.
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 5.5f;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 5.5f;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							// The high full backhand differs from every other variant: its
							// fallback and floor are 1.601, and its speed is fixed at 1.651 at
							// every power level.
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								// A copied time of 1.3 is raised to 1.601, so this variant never
								// starts earlier than that point in its clip.
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// Normal full backhand: cross-faded only if not already playing.
								// Unlike the normal full forehand, it uses 1.201 as both fallback
								// and floor and takes its speed from the power level instead of a
								// fixed value.
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 102, the backhand slice, has spine-limited variants starting 0.1 past
				// playerBackhandSlice's time. Its normal case only changes the running slice's
				// speed.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 5.5f;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 5.5f;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 5.5f;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 103, the full backhand slice, copies its own time plus 0.1 only once that
				// time passes 0.1, and otherwise starts at 1.201, with no floor afterwards.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 5.5f;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 5.5f;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 5.5f;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								// The normal full backhand slice is moved to 1.201 on every call,
								// as with the full forehand slice.
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Stroke 105, the full backhand volley, mirrors stroke 5. Jammed needs the ball
				// not 1.11 ahead and above height 4. Starts copy the full volley's time past 0.1
				// and fall back to 0.51 otherwise.
				if(playerStrokeIndex == 105){
					// With the character at z = 10, a ball at z = 10.5 and height 4.2 is jammed.
					// The same ball at height 2 fails jammed and, being within 3 in z, is low.
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 5 backhand: 5.2 for the plain, full and slice strokes, 2.5 for the volley, and
			// 1.651 for the high full backhand as always.
			if(playerPower == 5){
				if(playerStrokeIndex == 100){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 5.2f;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 5.2f;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 5.2f;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhand.speed = 5.2f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand at power 5. As at every level, a zero playerBackhand time sends
				// the jammed and low variants to 1.201 and the high variant to 1.601.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 5.2f;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 5.2f;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 5.2f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Backhand slice at power 5 at 5.2 for every outcome.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 5.2f;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 5.2f;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 5.2f;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 5.2f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand slice at power 5 at 5.2.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 5.2f;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 5.2f;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 5.2f;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 5.2f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand volley at power 5 at 2.5, unchanged across all backhand power
				// levels.
				if(playerStrokeIndex == 105){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 4 backhand: 5 for the plain and full backhand, 5.5 for both slices, faster
			// than at power 5, and 2.5 for the volley.
			if(playerPower == 4){
				if(playerStrokeIndex == 100){
					// Boundary case: a ball exactly 1.11 ahead fails the strict < and is not
					// jammed, so it goes on to the low test.
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 5;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 5;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 5;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhand.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand at power 4 at 5. Worked case: full at 0.3 gives 0.4, which the
				// floor lifts to 1.201 for jammed and low, or to 1.601 for high.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 5;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 5;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Backhand slice at power 4 at 5.5, the same as power 6.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 5.5f;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 5.5f;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 5.5f;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand slice at power 4 at 5.5.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 5.5f;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 5.5f;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 5.5f;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 5.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand volley at power 4 at 2.5.
				if(playerStrokeIndex == 105){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 3 backhand: 5 for every stroke except the volley at 2.5 and the high full
			// backhand at 1.651.
			if(playerPower == 3){
				if(playerStrokeIndex == 100){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 5;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 5;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 5;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhand.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand at power 3 at 5. A playerBackhandFull time of exactly 0.1 does not
				// pass the > test, so the chain moves on to playerBackhand.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 5;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 5;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Backhand slice at power 3 at 5.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 5;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 5;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 5;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand slice at power 3 at 5.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 5;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 5;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 5;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 5;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand volley at power 3 at 2.5.
				if(playerStrokeIndex == 105){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 2 backhand: 3.5 for the plain and full backhand, 4.5 for both slices, 2.5 for
			// the volley. The slices are faster than the plain strokes from this level down.
			if(playerPower == 2){
				if(playerStrokeIndex == 100){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 3.5f;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 3.5f;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 3.5f;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhand.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand at power 2 at 3.5, except the high variant at its fixed 1.651.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 3.5f;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 3.5f;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Backhand slice at power 2 at 4.5.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 4.5f;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 4.5f;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 4.5f;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 4.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand slice at power 2 at 4.5.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 4.5f;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 4.5f;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 4.5f;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 4.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand volley at power 2 at 2.5.
				if(playerStrokeIndex == 105){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 1 backhand uses the same speeds as power 2: 3.5, 4.5 for the slices, 2.5 for
			// the volley. Its stroke 100 block tests height in reverse order.
			if(playerPower == 1){
				if(playerStrokeIndex == 100){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 3.5f;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 3.5f;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							// Here the height test reads y < 4 with the normal case first. A ball
							// at height 4 or above still gets the high variant, so the outcome
							// matches the other levels.
							if(tennisBall1Transform.position.y < 4){
								playerBackhand.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}else{
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 3.5f;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}
						}
					}
				}
				// Full backhand at power 1 at 3.5.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 3.5f;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 3.5f;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 3.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Backhand slice at power 1 at 4.5.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 4.5f;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 4.5f;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 4.5f;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 4.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand slice at power 1 at 4.5.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 4.5f;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 4.5f;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 4.5f;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 4.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand volley at power 1 at 2.5.
				if(playerStrokeIndex == 105){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
			// Power 0 backhand: 3 for the plain and full backhand, 4.5 for both slices, 2.5 for
			// the volley.
			if(playerPower == 0){
				// Plain backhand at power 0 at 3, the slowest plain backhand speed of any level.
				if(playerStrokeIndex == 100){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandJammed.time = playerBackhand.time + 0.1f;
						playerBackhandJammed.speed = 3;
						playerBackhandJammed.layer = 1;
						animationTarget.CrossFade("backhandJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandLow.time = playerBackhand.time + 0.1f;
							playerBackhandLow.speed = 3;
							playerBackhandLow.layer = 1;
							animationTarget.CrossFade("backhandLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandHigh.time = playerBackhand.time + 0.1f;
								playerBackhandHigh.speed = 3;
								playerBackhandHigh.layer = 1;
								animationTarget.CrossFade("backhandHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhand.speed = 3;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand at power 0 at 3 for the jammed, low and normal cases. The high
				// case keeps 1.651 and its 1.601 floor.
				if(playerStrokeIndex == 101){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFull.time > 0.1f){
							playerBackhandFullJammed.time = playerBackhandFull.time + 0.1f;
						}else{
							if(playerBackhand.time != 0){
								playerBackhandFullJammed.time = playerBackhand.time + 0.1f;
							}else{
								playerBackhandFullJammed.time = 1.201f;
							}
						}
						if(playerBackhandFullJammed.time < 1.201f) playerBackhandFullJammed.time = 1.201f;
						playerBackhandFullJammed.speed = 3;
						playerBackhandFullJammed.layer = 1;
						animationTarget.CrossFade("backhandFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFull.time > 0.1f){
								playerBackhandFullLow.time = playerBackhandFull.time + 0.1f;
							}else{
								if(playerBackhand.time != 0){
									playerBackhandFullLow.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFullLow.time = 1.201f;
								}
							}
							if(playerBackhandFullLow.time < 1.201f) playerBackhandFullLow.time = 1.201f;
							playerBackhandFullLow.speed = 3;
							playerBackhandFullLow.layer = 1;
							animationTarget.CrossFade("backhandFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFull.time > 0.1f){
									playerBackhandFullHigh.time = playerBackhandFull.time + 0.1f;
								}else{
									if(playerBackhand.time != 0){
										playerBackhandFullHigh.time = playerBackhand.time + 0.1f;
									}else{
										playerBackhandFullHigh.time = 1.601f;
									}
								}
								if(playerBackhandFullHigh.time < 1.601f) playerBackhandFullHigh.time = 1.601f;
								playerBackhandFullHigh.speed = 1.651f;
								playerBackhandFullHigh.layer = 1;
								animationTarget.CrossFade("backhandFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFull") == false) animationTarget.CrossFade("backhandFull", 0.1f);
								if(playerBackhand.time != 0){
									playerBackhandFull.time = playerBackhand.time + 0.1f;
								}else{
									playerBackhandFull.time = 1.201f;
								}
								if(playerBackhandFull.time < 1.201f) playerBackhandFull.time = 1.201f;
								playerBackhandFull.speed = 3;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Backhand slice at power 0 at 4.5, unchanged from powers 1 and 2.
				if(playerStrokeIndex == 102){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						playerBackhandSliceJammed.AddMixingTransform(playerSpine1Transform);
						playerBackhandSliceJammed.time = playerBackhandSlice.time + 0.1f;
						playerBackhandSliceJammed.speed = 4.5f;
						playerBackhandSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							playerBackhandSliceLow.AddMixingTransform(playerSpine1Transform);
							playerBackhandSliceLow.time = playerBackhandSlice.time + 0.1f;
							playerBackhandSliceLow.speed = 4.5f;
							playerBackhandSliceLow.layer = 1;
							animationTarget.CrossFade("backhandSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								playerBackhandSliceHigh.AddMixingTransform(playerSpine1Transform);
								playerBackhandSliceHigh.time = playerBackhandSlice.time + 0.1f;
								playerBackhandSliceHigh.speed = 4.5f;
								playerBackhandSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								playerBackhandSlice.speed = 4.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand slice at power 0 at 4.5. Its normal case still restarts the clip
				// at 1.201 on each call.
				if(playerStrokeIndex == 103){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f){
						if(playerBackhandFullSlice.time > 0.1f){
							playerBackhandFullSliceJammed.time = playerBackhandFullSlice.time + 0.1f;
						}else{
							playerBackhandFullSliceJammed.time = 1.201f;
						}
						playerBackhandFullSliceJammed.speed = 4.5f;
						playerBackhandFullSliceJammed.layer = 1;
						animationTarget.CrossFade("backhandFullSliceJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandFullSlice.time > 0.1f){
								playerBackhandFullSliceLow.time = playerBackhandFullSlice.time + 0.1f;
							}else{
								playerBackhandFullSliceLow.time = 1.201f;
							}
							playerBackhandFullSliceLow.speed = 4.5f;
							playerBackhandFullSliceLow.layer = 1;
							animationTarget.CrossFade("backhandFullSliceLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandFullSlice.time > 0.1f){
									playerBackhandFullSliceHigh.time = playerBackhandFullSlice.time + 0.1f;
								}else{
									playerBackhandFullSliceHigh.time = 1.201f;
								}
								playerBackhandFullSliceHigh.speed = 4.5f;
								playerBackhandFullSliceHigh.layer = 1;
								animationTarget.CrossFade("backhandFullSliceHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandFullSlice") == false) animationTarget.CrossFade("backhandFullSlice", 0.1f);
								playerBackhandFullSlice.time = 1.201f;
								playerBackhandFullSlice.speed = 4.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
				// Full backhand volley at power 0 at 2.5. Like every volley block, its times copy
				// the full volley past 0.1 and otherwise start at 0.51.
				if(playerStrokeIndex == 105){
					if(tennisBall1Transform.position.z < playerCharacterTransform.position.z+1.11f && tennisBall1Transform.position.y > 4){
						if(playerBackhandVolleyFull.time > 0.1f){
							playerBackhandVolleyFullJammed.time = playerBackhandVolleyFull.time + 0.1f;
						}else{
							playerBackhandVolleyFullJammed.time = 0.51f;
						}
						playerBackhandVolleyFullJammed.speed = 2.5f;
						playerBackhandVolleyFullJammed.layer = 1;
						animationTarget.CrossFade("backhandVolleyFullJammed", 0.1f);
						playerFollowThroughIndex = 3;
					}else{
						if(tennisBall1Transform.position.y < 2.451f && Mathf.Abs(playerCharacterTransform.position.z - tennisBall1Transform.position.z) <= 3){
							if(playerBackhandVolleyFull.time > 0.1f){
								playerBackhandVolleyFullLow.time = playerBackhandVolleyFull.time + 0.1f;
							}else{
								playerBackhandVolleyFullLow.time = 0.51f;
							}
							playerBackhandVolleyFullLow.speed = 2.5f;
							playerBackhandVolleyFullLow.layer = 1;
							animationTarget.CrossFade("backhandVolleyFullLow", 0.1f);
							playerFollowThroughIndex = 1;
						}else{
							if(tennisBall1Transform.position.y >= 4){
								if(playerBackhandVolleyFull.time > 0.1f){
									playerBackhandVolleyFullHigh.time = playerBackhandVolleyFull.time + 0.1f;
								}else{
									playerBackhandVolleyFullHigh.time = 0.51f;
								}
								playerBackhandVolleyFullHigh.speed = 2.5f;
								playerBackhandVolleyFullHigh.layer = 1;
								animationTarget.CrossFade("backhandVolleyFullHigh", 0.1f);
								playerFollowThroughIndex = 2;
							}else{
								if(animationTarget.IsPlaying("backhandVolleyFull") == false) animationTarget.CrossFade("backhandVolleyFull", 0.1f);
								playerBackhandVolleyFull.time = 0.51f;
								playerBackhandVolleyFull.speed = 2.5f;
								playerFollowThroughIndex = 0;
							}
						}
					}
				}
			}
		}
	}

/// <summary>
/// Puts the player's stroke states back to rest for a new point: the prep and stretch clips (left at speed 0 or
/// -1 and on layer 1) go to layer 0, normal speed and time 0, and the stroke and follow-through indices to 0.
/// </summary>
public virtual void resetPlayerStrokes(){
		playerForehand.layer = 0;
		playerForehand.speed = 1;
		playerForehand.time = 0;
		playerForehandFull.layer = 0;
		playerForehandFull.speed = 1;
		playerForehandFull.time = 0;
		playerForehandSlice.layer = 0;
		playerForehandSlice.speed = 1;
		playerForehandSlice.time = 0;
		playerForehandFullSlice.layer = 0;
		playerForehandFullSlice.speed = 1;
		playerForehandFullSlice.time = 0;
		playerForehandVolleyFull.layer = 0;
		playerForehandVolleyFull.speed = 1;
		playerForehandVolleyFull.time = 0;
		playerBackhand.layer = 0;
		playerBackhand.speed = 1;
		playerBackhand.time = 0;
		playerBackhandFull.layer = 0;
		playerBackhandFull.speed = 1;
		playerBackhandFull.time = 0;
		playerBackhandSlice.layer = 0;
		playerBackhandSlice.speed = 1;
		playerBackhandSlice.time = 0;
		playerBackhandFullSlice.layer = 0;
		playerBackhandFullSlice.speed = 1;
		playerBackhandFullSlice.time = 0;
		playerBackhandVolleyFull.layer = 0;
		playerBackhandVolleyFull.speed = 1;
		playerBackhandVolleyFull.time = 0;
		playerStretchRight.layer = 0;
		playerStretchRight.speed = 1;
		playerStretchRight.time = 0;
		playerStretchLeft.layer = 0;
		playerStretchLeft.speed = 1;
		playerStretchLeft.time = 0;
		playerJumpOverhead.layer = 0;
		playerJumpOverhead.speed = 1;
		playerJumpOverhead.time = 0;
		playerOverheadBlend.layer = 0;
		playerOverheadBlend.speed = 1;
		playerOverheadBlend.time = 0;
		playerStrokeIndex = 0;
		playerFollowThroughIndex = 0;
	}
}
