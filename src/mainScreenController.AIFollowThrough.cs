/*
 * Picks and starts the computer player's follow-through animation right after it strikes the ball.
 * The choice comes from the stroke code in aiStrokeIndex, the side flag aiHitForehand, the level
 * in AIpower, and where tennisBall1Transform sits relative to simpleAItransform. Stretch codes 6
 * and 106 are handled first and only set the speed of a stretch clip. Every other stroke goes down
 * a side, level, stroke and ball-position ladder. In each normal-height leaf the base swing clip
 * is re-timed; in every other leaf the base clip's current time is copied into a jammed, low or
 * high variant on layer 1, which is then cross-faded in. Every ladder leaf writes
 * aiFollowThroughIndex (0 normal, 1 low, 2 high, 3 jammed), and the stretch branches leave it
 * unchanged.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
	
	/// <summary>
	/// The ace, side, level and stroke tests narrow each call to at most one leaf. That leaf sets
	/// clip time and speed, and sometimes layer and mixing, then cross-fades. Ball and player
	/// positions are read once, at the moment of the call, so the variant reflects where the ball
	/// is at that instant. A stroke code that matches none of the blocks leaves every clip as it
	/// was. Calling this again for the same hit re-reads the base clip's time and re-applies the
	/// cross-fade.
	/// </summary>
	public virtual void aiHitFollowThrough () 
	{
		// Stroke code 6 is tested before aiHitForehand, so it is handled here whatever the side
		// flag holds and never enters the forehand ladder below. This branch only changes
		// aiStretchRight's speed. It neither starts that clip nor touches aiFollowThroughIndex, so
		// the speed change is visible only if the stretch clip is already playing.
		if(aiStrokeIndex==6)//aceForehand
		{
			// A false aiDidntReach means the stretch made contact, so the reach plays forward and
			// a grunt is added.
			if(!aiDidntReach)
			{
				//ACE
				StartCoroutine(gruntStretchAudio());
				// Speed 2.5 runs the rest of the stretch forward at two and a half times normal
				// rate, so 1 second of remaining clip plays in 0.4 seconds. The grunt coroutine
				// started just before runs alongside, because StartCoroutine returns to this
				// method once the coroutine first yields.
				aiStretchRight.speed=2.5f;
			}
			else
			{
				// A negative speed plays the stretch clip backwards at twice the normal rate,
				// pulling the reach back in. For example, if 0.6 seconds of the clip had played,
				// it unwinds in 0.3 seconds. No grunt is started on this path.
				aiStretchRight.speed=-2;
				// In this method the miss flag is cleared only here, so the next stretch shot is
				// treated as a reach unless the flag is set again. The reached path leaves the
				// flag false, as it found it.
				aiDidntReach=false;
			}
		}
		else if(aiStrokeIndex==106)//aceBackhand
		{
			// Stroke code 106 mirrors code 6 for the other side and drives aiStretchLeft. Like
			// code 6, it is tested before the side flag, so aiHitForehand does not matter for it.
			if(!aiDidntReach)
			{
				// Same order as the forehand stretch: the grunt coroutine starts first, then the
				// left stretch clip's speed is set.
				StartCoroutine(gruntStretchAudio());
				// Forward at 2.5, the same rate as the right-side stretch, so both sides finish a
				// reached stretch equally fast.
				aiStretchLeft.speed=2.5f;
			}
			else
			{
				// A miss on this side also unwinds backwards at twice the normal rate, with no
				// grunt.
				aiStretchLeft.speed=-2;
				// Clearing the flag here keeps a miss on this shot from turning the next left
				// stretch into a backward unwind.
				aiDidntReach=false;
			}
		}
		else if(aiHitForehand)
		{
			// Forehand side, reached only when the code is neither 6 nor 106. The level blocks
			// below are separate if statements, not an else-if chain. Because AIpower holds a
			// single value, at most one of them runs, and a level outside 0 to 6 matches none and
			// leaves the animation untouched. Levels 5 and 6 share this block, which has the
			// fastest forehand follow-through: 5.5 for the flat, slice and full-slice variants.
			if(AIpower==5 || AIpower==6)
			{
				// Flat forehand. The tests run in a fixed order: jammed first, then low, normal
				// and high by ball height. A ball that is both close and low therefore counts as
				// jammed. Each stroke block is also its own if, and only the block equal to
				// aiStrokeIndex does anything.
				if(aiStrokeIndex==0)
				{
					// Jammed means the ball is less than 0.9 units ahead of the player in z. With
					// the player at z 10, a ball at 10.5 is under 10.9, so it is jammed. A ball at
					// 11.2 is not jammed and goes on to the height tests.
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						// AddMixingTransform limits this clip to aiSpine1Transform and, by
						// default, every bone beneath it. The jammed variant therefore bends only
						// that chain, while bones outside it keep following other clips.
						aiForehandJammed.AddMixingTransform(aiSpine1Transform);
						// The variant starts from the base forehand's current clip time plus 0.1,
						// so it continues the swing instead of restarting it. For example, a base
						// forehand at 0.8 s puts the jammed clip at 0.9 s.
						aiForehandJammed.time=(aiForehand.time)+0.1f;
						// Speed 5.5 plays the variant five and a half times faster than authored,
						// so 0.55 s of clip passes in 0.1 s of game time.
						aiForehandJammed.speed=5.5f;
						// Layer 1 is weighted ahead of lower layers, and it also confines the
						// StopSameLayer cross-fade below to clips on layer 1.
						aiForehandJammed.layer=1;
						// CrossFade blends the variant in over 0.1 s and stops any other clip on
						// layer 1, such as a variant left from an earlier shot. Clips on other
						// layers keep playing underneath.
						animationTargetAI.CrossFade("forehandJammed",0.1f,PlayMode.StopSameLayer);
						// Index 3 records that the jammed follow-through was chosen.
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						// The low test runs only after the jammed test failed. A ball under 1.61
						// units high, for example at 1.2, takes the low variant, with the same
						// spine-only mixing and the same 0.1 offset from the base forehand.
						aiForehandLow.AddMixingTransform(aiSpine1Transform);
						aiForehandLow.time=(aiForehand.time)+0.1f;
						aiForehandLow.speed=5.5f;
						aiForehandLow.layer=1;
						// Same 0.1 s fade and layer-1 stop as the jammed branch, so a low variant
						// replaces any variant still on that layer.
						animationTargetAI.CrossFade("forehandLow",0.1f,PlayMode.StopSameLayer);
						// Index 1 records the low follow-through.
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// flat ball
						aiForehand.speed=5.5f;
						// A ball from 1.61 up to but not including 4.5 gets no variant. The base
						// forehand clip itself jumps to 1.2 s and plays at 5.5, and it stays on
						// whatever layer it already has.
						aiForehand.time=1.2f;
						// The cross-fade runs only when the base clip is not already playing, so a
						// swing still in progress is not faded in again. In that case the time and
						// speed set above take effect at once, with no blend.
						if(!animationTargetAI.IsPlaying("forehand"))
							animationTargetAI.CrossFade("forehand",0.1f,PlayMode.StopSameLayer);
						
						// Index 0 records the normal follow-through.
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// Anything at 4.5 units or higher reaches this branch. A ball at 5.0, for
						// example, gets the high variant, again spine-only and 0.1 past the base
						// clip.
						aiForehandHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandHigh.time=(aiForehand.time)+0.1f;
						aiForehandHigh.speed=5.5f;
						aiForehandHigh.layer=1;
						animationTargetAI.CrossFade("forehandHigh",0.1f,PlayMode.StopSameLayer);
						// Index 2 records the high follow-through.
						aiFollowThroughIndex=2;
					}
				}
				// Full forehand. In this method its jammed, low and high variants get no
				// AddMixingTransform call; they are only placed on layer 1 and cross-faded.
				// Nothing done here limits them to the spine chain.
				if(aiStrokeIndex==1)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						// The jammed full variant takes aiForehandFull's time plus 0.1 and uses
						// the same 0.9 z margin as the flat forehand.
						aiForehandFullJammed.time=(aiForehandFull.time)+0.1f;
						aiForehandFullJammed.speed=5.5f;
						aiForehandFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						// The low full variant uses the same 1.61 height limit, the same time
						// offset and the same speed as the jammed one.
						aiForehandFullLow.time=(aiForehandFull.time)+0.1f;
						aiForehandFullLow.speed=5.5f;
						aiForehandFullLow.layer=1;
						animationTargetAI.CrossFade("forehandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // flat ball strech
					{
						// The normal full forehand jumps to 1.5 s instead of 1.2 and plays at
						// 2.51. These two values are the same at every AIpower level, so skill
						// level never changes this one case.
						aiForehandFull.time=1.5f;
						aiForehandFull.speed=2.51f;
						
						// Guarded like the flat forehand: if the full forehand is still playing,
						// only the new time and speed apply, without a fresh fade.
						if(!animationTargetAI.IsPlaying("forehandFull"))
							animationTargetAI.CrossFade("forehandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full variant starts 0.1 past the base full forehand and runs at
						// this level's 5.5.
						aiForehandFullHigh.time=(aiForehandFull.time)+0.1f;
						aiForehandFullHigh.speed=5.5f;
						aiForehandFullHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Forehand slice follows the flat forehand pattern, including spine-only mixing on
				// the jammed, low and high variants. Its times come from aiForehandSlice instead
				// of aiForehand.
				if(aiStrokeIndex==2)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceJammed.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceJammed.speed=5.5f;
						aiForehandSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceLow.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceLow.speed=5.5f;
						aiForehandSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal slice: the base slice clip is sped to 5.5 and jumped to 1.2 s,
						// the same position the flat forehand uses.
						aiForehandSlice.speed=5.5f;
						aiForehandSlice.time=1.2f;
						if(!animationTargetAI.IsPlaying("forehandSlice"))
							animationTargetAI.CrossFade("forehandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// High slice variant, masked to the spine chain and started 0.1 past the
						// base slice.
						aiForehandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceHigh.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceHigh.speed=5.5f;
						aiForehandSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full slice. Like the full forehand, its variants get no spine mixing here.
				// Unlike it, the normal case uses 1.2 s and this level's speed instead of the
				// fixed 1.5 and 2.51.
				if(aiStrokeIndex==3)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullSliceJammed.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceJammed.speed=5.5f;
						aiForehandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullSliceLow.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceLow.speed=5.5f;
						aiForehandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal full slice: 1.2 s at 5.5, cross-faded only when not already
						// playing.
						aiForehandFullSlice.time=1.2f;
						aiForehandFullSlice.speed=5.5f;
						
						if(!animationTargetAI.IsPlaying("forehandFullSlice"))
							animationTargetAI.CrossFade("forehandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullSliceHigh.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceHigh.speed=5.5f;
						aiForehandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The forehand volley has its own rules. The jammed test also requires height, the
				// height bands are 3 and 5 instead of 1.61 and 4.5, and every speed is 2 whatever
				// the level.
				if(aiStrokeIndex==5)
				{
					// Jammed here requires both the z test and a ball above 4. With the player at
					// z 10 and the ball at z 10.5: at y 6 the ball is jammed, because this test
					// comes before the height bands. At y 3.5 it is not jammed, and the bands
					// below send it to the normal volley.
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiForehandVolleyFullJammed.time=(aiForehandVolleyFull.time)+0.1f;
						// Speed 2 is used for every volley variant at every level, so volley
						// timing never depends on AIpower.
						aiForehandVolleyFullJammed.speed=2;
						aiForehandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						// Low volley covers anything under 3 units, including a close ball that
						// failed the jammed test by being at 4 or lower. For example, a close ball
						// at 2.4 ends up here.
						if(tennisBall1Transform.position.y < 3)
						{
							aiForehandVolleyFullLow.time=(aiForehandVolleyFull.time)+0.1f;
							aiForehandVolleyFullLow.speed=2;
							aiForehandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("forehandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							// From 3 up to but not including 5, the base volley clip is used
							// instead of a variant.
							if(tennisBall1Transform.position.y < 5)
							{
								// The normal volley is set back to 0.1 s, near its start, unlike
								// the 1.2 s or 1.5 s used for groundstrokes. It then plays at
								// speed 2.
								aiForehandVolleyFull.time=0.1f;
								aiForehandVolleyFull.speed=2;
								
								// Same guard as the groundstrokes: an already-playing volley just
								// jumps to 0.1 s without being faded in again.
								if(!animationTargetAI.IsPlaying("forehandVolleyFull"))
									animationTargetAI.CrossFade("forehandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								// A ball at 5 or higher that was not jammed gets the high volley
								// variant, 0.1 past the base volley's time.
								aiForehandVolleyFullHigh.time=(aiForehandVolleyFull.time)+0.1f;
								aiForehandVolleyFullHigh.speed=2;
								aiForehandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("forehandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 4 forehand: the flat and full variants slow to 5, while both slice families
			// stay at 5.5, the same as levels 5 and 6.
			if(AIpower==4)
			{
				if(aiStrokeIndex==0)
				{
					// Same 0.9 z margin as the top level. With the player at z 0, a ball at z 0.5
					// is jammed and one at z 1.0 is not.
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandJammed.AddMixingTransform(aiSpine1Transform);
						// The variant time still comes from the base forehand, so a base clip at
						// 1.0 s starts the jammed clip at 1.1 s.
						aiForehandJammed.time=(aiForehand.time)+0.1f;
						// Speed 5 means 0.5 s of clip passes in 0.1 s, about a tenth slower than
						// the 5.5 used at the top level.
						aiForehandJammed.speed=5;
						aiForehandJammed.layer=1;
						animationTargetAI.CrossFade("forehandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandLow.AddMixingTransform(aiSpine1Transform);
						aiForehandLow.time=(aiForehand.time)+0.1f;
						aiForehandLow.speed=5;
						aiForehandLow.layer=1;
						animationTargetAI.CrossFade("forehandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// These three assignments come in a different order from the other levels.
						// None of them reads another, so the result is the same: the base forehand
						// at 1.2 s, speed 5, index 0.
						aiForehand.speed=5;
						aiFollowThroughIndex=0;
						aiForehand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("forehand"))
							animationTargetAI.CrossFade("forehand",0.1f,PlayMode.StopSameLayer);
					}
					else // high
					{
						aiForehandHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandHigh.time=(aiForehand.time)+0.1f;
						aiForehandHigh.speed=5;
						aiForehandHigh.layer=1;
						animationTargetAI.CrossFade("forehandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full forehand at level 4: the jammed, low and high variants run at 5.
				if(aiStrokeIndex==1)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullJammed.time=(aiForehandFull.time)+0.1f;
						aiForehandFullJammed.speed=5;
						aiForehandFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullLow.time=(aiForehandFull.time)+0.1f;
						aiForehandFullLow.speed=5;
						aiForehandFullLow.layer=1;
						animationTargetAI.CrossFade("forehandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal stretch
					{
						// The normal full forehand keeps 1.5 s and 2.51 at this level too.
						aiForehandFull.time=1.5f;
						aiForehandFull.speed=2.51f;

						if(!animationTargetAI.IsPlaying("forehandFull"))
							animationTargetAI.CrossFade("forehandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full variant at speed 5, with no spine mixing.
						aiForehandFullHigh.time=(aiForehandFull.time)+0.1f;
						aiForehandFullHigh.speed=5;
						aiForehandFullHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Slice at level 4 keeps 5.5 for every variant, so only the flat and full families
				// slow down at this level.
				if(aiStrokeIndex==2)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceJammed.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceJammed.speed=5.5f;
						aiForehandSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceLow.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceLow.speed=5.5f;
						aiForehandSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandSlice.speed=5.5f;
						aiForehandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("forehandSlice"))
							animationTargetAI.CrossFade("forehandSlice",0.1f,PlayMode.StopSameLayer);

						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceHigh.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceHigh.speed=5.5f;
						aiForehandSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full slice at level 4 also stays at 5.5, including the normal case at 1.2 s.
				if(aiStrokeIndex==3)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullSliceJammed.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceJammed.speed=5.5f;
						aiForehandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullSliceLow.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceLow.speed=5.5f;
						aiForehandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandFullSlice.time=1.2f;
						aiForehandFullSlice.speed=5.5f;
						
						if(!animationTargetAI.IsPlaying("forehandFullSlice"))
							animationTargetAI.CrossFade("forehandFullSlice",0.1f,PlayMode.StopSameLayer);

						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullSliceHigh.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceHigh.speed=5.5f;
						aiForehandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 4 volley is identical to levels 5 and 6: same thresholds, same 0.1 s
				// normal start, speed 2.
				if(aiStrokeIndex==5)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiForehandVolleyFullJammed.time=(aiForehandVolleyFull.time)+0.1f;
						aiForehandVolleyFullJammed.speed=2;
						aiForehandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiForehandVolleyFullLow.time=(aiForehandVolleyFull.time)+0.1f;
							aiForehandVolleyFullLow.speed=2;
							aiForehandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("forehandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiForehandVolleyFull.time=0.1f;
								aiForehandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("forehandVolleyFull"))
									animationTargetAI.CrossFade("forehandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiForehandVolleyFullHigh.time=(aiForehandVolleyFull.time)+0.1f;
								aiForehandVolleyFullHigh.speed=2;
								aiForehandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("forehandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 3 forehand: the flat and full variants run at 4.5, and the slice and
			// full-slice families at 5.
			if(AIpower==3)
			{
				if(aiStrokeIndex==0)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandJammed.time=(aiForehand.time)+0.1f;
						// Speed 4.5 means 0.45 s of clip passes in 0.1 s.
						aiForehandJammed.speed=4.5f;
						aiForehandJammed.layer=1; 
						animationTargetAI.CrossFade("forehandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandLow.AddMixingTransform(aiSpine1Transform);
						aiForehandLow.time=(aiForehand.time)+0.1f;
						aiForehandLow.speed=4.5f;
						aiForehandLow.layer=1;
						animationTargetAI.CrossFade("forehandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal flat forehand at level 3: 1.2 s at 4.5.
						aiForehand.speed=4.5f;
						aiForehand.time=1.2f;
						if(!animationTargetAI.IsPlaying("forehand"))
							animationTargetAI.CrossFade("forehand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandHigh.time=(aiForehand.time)+0.1f;
						aiForehandHigh.speed=4.5f;
						aiForehandHigh.layer=1;
						animationTargetAI.CrossFade("forehandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full forehand at level 3: the variants run at 4.5, and the normal case still
				// uses the fixed 1.5 s and 2.51.
				if(aiStrokeIndex==1)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullJammed.time=(aiForehandFull.time)+0.1f;
						aiForehandFullJammed.speed=4.5f;
						aiForehandFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullLow.time=(aiForehandFull.time)+0.1f;
						aiForehandFullLow.speed=4.5f;
						aiForehandFullLow.layer=1;
						animationTargetAI.CrossFade("forehandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal stretch
					{
						aiForehandFull.time=1.5f;
						aiForehandFull.speed=2.51f;
						
						if(!animationTargetAI.IsPlaying("forehandFull"))
							animationTargetAI.CrossFade("forehandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullHigh.time=(aiForehandFull.time)+0.1f;
						aiForehandFullHigh.speed=4.5f;
						aiForehandFullHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Slice at level 3 drops to 5 for all four outcomes, still half a step faster than
				// the flat forehand at this level.
				if(aiStrokeIndex==2)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceJammed.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceJammed.speed=5;
						aiForehandSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{ 
						aiForehandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceLow.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceLow.speed=5;
						aiForehandSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandSlice.speed=5;
						aiForehandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("forehandSlice"))
							animationTargetAI.CrossFade("forehandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceHigh.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceHigh.speed=5;
						aiForehandSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full slice at level 3 uses 5 for every outcome.
				if(aiStrokeIndex==3)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullSliceJammed.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceJammed.speed=5;
						aiForehandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullSliceLow.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceLow.speed=5;
						aiForehandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandFullSlice.time=1.2f;
						aiForehandFullSlice.speed=5;
						
						if(!animationTargetAI.IsPlaying("forehandFullSlice"))
							animationTargetAI.CrossFade("forehandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullSliceHigh.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceHigh.speed=5;
						aiForehandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 3 volley is unchanged from the higher levels.
				if(aiStrokeIndex==5)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiForehandVolleyFullJammed.time=(aiForehandVolleyFull.time)+0.1f;
						aiForehandVolleyFullJammed.speed=2;
						aiForehandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiForehandVolleyFullLow.time=(aiForehandVolleyFull.time)+0.1f;
							aiForehandVolleyFullLow.speed=2;
							aiForehandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("forehandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiForehandVolleyFull.time=0.1f;
								aiForehandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("forehandVolleyFull"))
									animationTargetAI.CrossFade("forehandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiForehandVolleyFullHigh.time=(aiForehandVolleyFull.time)+0.1f;
								aiForehandVolleyFullHigh.speed=2;
								aiForehandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("forehandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 2 forehand uses 4.5 for every groundstroke variant, slice included. The flat
			// and full families match level 3; only the slice families drop from 5.
			if(AIpower==2)
			{
				if(aiStrokeIndex==0)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandJammed.time=(aiForehand.time)+0.1f;
						aiForehandJammed.speed=4.5f;
						aiForehandJammed.layer=1;
						animationTargetAI.CrossFade("forehandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandLow.AddMixingTransform(aiSpine1Transform);
						aiForehandLow.time=(aiForehand.time)+0.1f;
						aiForehandLow.speed=4.5f;
						aiForehandLow.layer=1;
						animationTargetAI.CrossFade("forehandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal flat forehand: 1.2 s at 4.5, the same values as level 3.
						aiForehand.speed=4.5f;
						aiForehand.time=1.2f;
						if(!animationTargetAI.IsPlaying("forehand"))
							animationTargetAI.CrossFade("forehand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandHigh.time=(aiForehand.time)+0.1f;
						aiForehandHigh.speed=4.5f;
						aiForehandHigh.layer=1;
						animationTargetAI.CrossFade("forehandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full forehand at level 2: 4.5 for the variants, and 1.5 s at 2.51 for the normal
				// case.
				if(aiStrokeIndex==1)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullJammed.time=(aiForehandFull.time)+0.1f;
						aiForehandFullJammed.speed=4.5f;
						aiForehandFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullLow.time=(aiForehandFull.time)+0.1f;
						aiForehandFullLow.speed=4.5f;
						aiForehandFullLow.layer=1;
						animationTargetAI.CrossFade("forehandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal stretch
					{
						aiForehandFull.time=1.5f;
						aiForehandFull.speed=2.51f;
						
						if(!animationTargetAI.IsPlaying("forehandFull"))
							animationTargetAI.CrossFade("forehandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullHigh.time=(aiForehandFull.time)+0.1f;
						aiForehandFullHigh.speed=4.5f;
						aiForehandFullHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Slice at level 2 slows to 4.5, now equal to the flat forehand.
				if(aiStrokeIndex==2)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceJammed.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceJammed.speed=4.5f;
						aiForehandSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceLow.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceLow.speed=4.5f;
						aiForehandSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandSlice.speed=4.5f;
						aiForehandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("forehandSlice"))
							animationTargetAI.CrossFade("forehandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceHigh.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceHigh.speed=4.5f;
						aiForehandSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full slice at level 2, also 4.5 throughout.
				if(aiStrokeIndex==3)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullSliceJammed.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceJammed.speed=4.5f;
						aiForehandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullSliceLow.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceLow.speed=4.5f;
						aiForehandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandFullSlice.time=1.2f;
						aiForehandFullSlice.speed=4.5f;
						
						if(!animationTargetAI.IsPlaying("forehandFullSlice"))
							animationTargetAI.CrossFade("forehandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullSliceHigh.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceHigh.speed=4.5f;
						aiForehandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 2 volley is unchanged: speed 2 and the 3 and 5 bands.
				if(aiStrokeIndex==5)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiForehandVolleyFullJammed.time=(aiForehandVolleyFull.time)+0.1f;
						aiForehandVolleyFullJammed.speed=2;
						aiForehandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiForehandVolleyFullLow.time=(aiForehandVolleyFull.time)+0.1f;
							aiForehandVolleyFullLow.speed=2;
							aiForehandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("forehandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiForehandVolleyFull.time=0.1f;
								aiForehandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("forehandVolleyFull"))
									animationTargetAI.CrossFade("forehandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiForehandVolleyFullHigh.time=(aiForehandVolleyFull.time)+0.1f;
								aiForehandVolleyFullHigh.speed=2;
								aiForehandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("forehandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 1 forehand uses speed 4 for every groundstroke variant except the normal full
			// forehand, which stays at 2.51.
			if(AIpower==1)
			{
				if(aiStrokeIndex==0)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandJammed.time=(aiForehand.time)+0.1f;
						// Speed 4 means 0.4 s of clip per 0.1 s, so the follow-through lasts about
						// 1.4 times as long as at the top level's 5.5.
						aiForehandJammed.speed=4;
						aiForehandJammed.layer=1;    
						animationTargetAI.CrossFade("forehandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandLow.AddMixingTransform(aiSpine1Transform);
						aiForehandLow.time=(aiForehand.time)+0.1f;
						aiForehandLow.speed=4;
						aiForehandLow.layer=1;
						animationTargetAI.CrossFade("forehandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal flat forehand at level 1: 1.2 s at 4.
						aiForehand.speed=4;
						aiForehand.time=1.2f;
						if(!animationTargetAI.IsPlaying("forehand"))
							animationTargetAI.CrossFade("forehand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandHigh.time=(aiForehand.time)+0.1f;
						aiForehandHigh.speed=4;
						aiForehandHigh.layer=1;
						animationTargetAI.CrossFade("forehandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full forehand at level 1: the variants run at 4.
				if(aiStrokeIndex==1)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullJammed.time=(aiForehandFull.time)+0.1f;
						aiForehandFullJammed.speed=4;
						aiForehandFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullLow.time=(aiForehandFull.time)+0.1f;
						aiForehandFullLow.speed=4;
						aiForehandFullLow.layer=1;
						animationTargetAI.CrossFade("forehandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal stretch
					{
						aiForehandFull.time=1.5f;
						aiForehandFull.speed=2.51f;
						
						if(!animationTargetAI.IsPlaying("forehandFull"))
							animationTargetAI.CrossFade("forehandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullHigh.time=(aiForehandFull.time)+0.1f;
						aiForehandFullHigh.speed=4;
						aiForehandFullHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Slice at level 1 runs at 4, the same as the flat forehand.
				if(aiStrokeIndex==2)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceJammed.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceJammed.speed=4;
						aiForehandSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceLow.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceLow.speed=4;
						aiForehandSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandSlice.speed=4;
						aiForehandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("forehandSlice"))
							animationTargetAI.CrossFade("forehandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceHigh.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceHigh.speed=4;
						aiForehandSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full slice at level 1, speed 4 for all outcomes.
				if(aiStrokeIndex==3)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullSliceJammed.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceJammed.speed=4;
						aiForehandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullSliceLow.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceLow.speed=4;
						aiForehandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandFullSlice.time=1.2f;
						aiForehandFullSlice.speed=4;
						
						if(!animationTargetAI.IsPlaying("forehandFullSlice"))
							animationTargetAI.CrossFade("forehandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullSliceHigh.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceHigh.speed=4;
						aiForehandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 1 volley is the same as every other level.
				if(aiStrokeIndex==5)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiForehandVolleyFullJammed.time=(aiForehandVolleyFull.time)+0.1f;
						aiForehandVolleyFullJammed.speed=2;
						aiForehandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiForehandVolleyFullLow.time=(aiForehandVolleyFull.time)+0.1f;
							aiForehandVolleyFullLow.speed=2;
							aiForehandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("forehandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiForehandVolleyFull.time=0.1f;
								aiForehandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("forehandVolleyFull"))
									animationTargetAI.CrossFade("forehandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiForehandVolleyFullHigh.time=(aiForehandVolleyFull.time)+0.1f;
								aiForehandVolleyFullHigh.speed=2;
								aiForehandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("forehandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 0 forehand uses exactly the values of level 1, speed 4 throughout, so the two
			// lowest levels look the same on the forehand side.
			if(AIpower==0)
			{
				if(aiStrokeIndex==0)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandJammed.time=(aiForehand.time)+0.1f;
						aiForehandJammed.speed=4;
						aiForehandJammed.layer=1;
						animationTargetAI.CrossFade("forehandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandLow.AddMixingTransform(aiSpine1Transform);
						aiForehandLow.time=(aiForehand.time)+0.1f;
						aiForehandLow.speed=4;
						aiForehandLow.layer=1;
						animationTargetAI.CrossFade("forehandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal flat forehand at level 0: 1.2 s at 4, identical to level 1.
						aiForehand.speed=4;
						aiForehand.time=1.2f;
						if(!animationTargetAI.IsPlaying("forehand"))
							animationTargetAI.CrossFade("forehand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandHigh.time=(aiForehand.time)+0.1f;
						aiForehandHigh.speed=4;
						aiForehandHigh.layer=1;
						animationTargetAI.CrossFade("forehandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full forehand at level 0, with the same values as level 1.
				if(aiStrokeIndex==1)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullJammed.time=(aiForehandFull.time)+0.1f;
						aiForehandFullJammed.speed=4;
						aiForehandFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullLow.time=(aiForehandFull.time)+0.1f;
						aiForehandFullLow.speed=4;
						aiForehandFullLow.layer=1;
						animationTargetAI.CrossFade("forehandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal stretch
					{
						aiForehandFull.time=1.5f;
						aiForehandFull.speed=2.51f;
						
						if(!animationTargetAI.IsPlaying("forehandFull"))
							animationTargetAI.CrossFade("forehandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullHigh.time=(aiForehandFull.time)+0.1f;
						aiForehandFullHigh.speed=4;
						aiForehandFullHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Slice at level 0, speed 4 as at level 1.
				if(aiStrokeIndex==2)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceJammed.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceJammed.speed=4;
						aiForehandSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceLow.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceLow.speed=4;
						aiForehandSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandSlice.speed=4;
						aiForehandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("forehandSlice"))
							animationTargetAI.CrossFade("forehandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiForehandSliceHigh.time=(aiForehandSlice.time)+0.1f;
						aiForehandSliceHigh.speed=4;
						aiForehandSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full slice at level 0, speed 4.
				if(aiStrokeIndex==3)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f) // jammed
					{
						aiForehandFullSliceJammed.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceJammed.speed=4;
						aiForehandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiForehandFullSliceLow.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceLow.speed=4;
						aiForehandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiForehandFullSlice.time=1.2f;
						aiForehandFullSlice.speed=4;
						
						if(!animationTargetAI.IsPlaying("forehandFullSlice"))
							animationTargetAI.CrossFade("forehandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiForehandFullSliceHigh.time=(aiForehandFullSlice.time)+0.1f;
						aiForehandFullSliceHigh.speed=4;
						aiForehandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("forehandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 0 volley matches all higher levels, so volley follow-through does not
				// vary with skill on this side.
				if(aiStrokeIndex==5)
				{
					if(tennisBall1Transform.position.z < simpleAItransform.position.z+0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiForehandVolleyFullJammed.time=(aiForehandVolleyFull.time)+0.1f;
						aiForehandVolleyFullJammed.speed=2;
						aiForehandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("forehandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiForehandVolleyFullLow.time=(aiForehandVolleyFull.time)+0.1f;
							aiForehandVolleyFullLow.speed=2;
							aiForehandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("forehandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiForehandVolleyFull.time=0.1f;
								aiForehandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("forehandVolleyFull"))
									animationTargetAI.CrossFade("forehandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiForehandVolleyFullHigh.time=(aiForehandVolleyFull.time)+0.1f;
								aiForehandVolleyFullHigh.speed=2;
								aiForehandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("forehandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
		}
		
		// now backhand
		else
		{
			// Backhand side, reached when aiHitForehand is false and the code is neither 6 nor
			// 106. The stroke codes are the forehand codes plus 100, and the level layout matches
			// the forehand. The jammed test is mirrored, and the low levels go slower than on the
			// forehand, down to 2.5.
			if(AIpower==5 || AIpower==6)	
			{
				// Flat backhand at levels 5 and 6, speed 5.5 for every outcome.
				if(aiStrokeIndex==100)
				{
					// On the backhand the jammed test is mirrored: the ball's z must be greater
					// than the player's z minus 0.9. With the player at z 10, a ball at 9.5 is
					// above 9.1, so it is jammed. A ball at 8.8 is not jammed and goes on to the
					// height tests.
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandJammed.AddMixingTransform(aiSpine1Transform);
						// The variant time comes from aiBackhand plus 0.1, so a base backhand at
						// 0.7 s puts the jammed clip at 0.8 s.
						aiBackhandJammed.time=(aiBackhand.time)+0.1f;
						aiBackhandJammed.speed=5.5f;
						aiBackhandJammed.layer=1;
						animationTargetAI.CrossFade("backhandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandLow.time=(aiBackhand.time)+0.1f;
						aiBackhandLow.speed=5.5f;
						aiBackhandLow.layer=1;
						animationTargetAI.CrossFade("backhandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal backhand: the base clip jumps to 1.2 s at 5.5, with no variant
						// and no layer change.
						aiBackhand.speed=5.5f;
						aiBackhand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhand"))
							animationTargetAI.CrossFade("backhand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandHigh.time=(aiBackhand.time)+0.1f;
						aiBackhandHigh.speed=5.5f;
						aiBackhandHigh.layer=1;
						animationTargetAI.CrossFade("backhandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand. As with the full forehand, its variants get no spine mixing in
				// this method.
				if(aiStrokeIndex==101)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullJammed.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullJammed.speed=5.5f;
						aiBackhandFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullLow.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullLow.speed=5.5f;
						aiBackhandFullLow.layer=1;
						animationTargetAI.CrossFade("backhandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Unlike the full forehand, the normal full backhand uses 1.2 s and the
						// level's own speed, here 5.5.
						aiBackhandFull.time=1.2f;
						aiBackhandFull.speed=5.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFull"))
							animationTargetAI.CrossFade("backhandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full backhand starts 0.4 past the base clip instead of 0.1 and
						// plays at 2.01 at every level. For example, a base full backhand at 0.8 s
						// puts the high variant at 1.2 s.
						aiBackhandFullHigh.time=(aiBackhandFull.time)+0.4f;
						aiBackhandFullHigh.speed=2.01f;
						
						aiBackhandFullHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Backhand slice at levels 5 and 6: spine-only variants at 5.5, times taken from
				// aiBackhandSlice.
				if(aiStrokeIndex==102)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceJammed.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceJammed.speed=5.5f;
						aiBackhandSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceLow.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceLow.speed=5.5f;
						aiBackhandSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandSlice.speed=5.5f;
						aiBackhandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhandSlice"))
							animationTargetAI.CrossFade("backhandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceHigh.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceHigh.speed=5.5f;
						aiBackhandSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand slice at levels 5 and 6, unmasked variants at 5.5.
				if(aiStrokeIndex==103)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullSliceJammed.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceJammed.speed=5.5f;
						aiBackhandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullSliceLow.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceLow.speed=5.5f;
						aiBackhandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFullSlice.time=1.2f;
						aiBackhandFullSlice.speed=5.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFullSlice"))
							animationTargetAI.CrossFade("backhandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandFullSliceHigh.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceHigh.speed=5.5f;
						aiBackhandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The backhand volley mirrors the forehand volley: the same 3 and 5 height bands,
				// speed 2, and a jammed test that needs both closeness and height.
				if(aiStrokeIndex==105)
				{
					// Example for the mirrored test: with the player at z 10 and the ball at z 9.5
					// and y 4.5, both parts hold and the jammed volley plays. At y 3.8 the ball
					// falls through to the height bands and takes the normal volley.
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiBackhandVolleyFullJammed.time=(aiBackhandVolleyFull.time)+0.1f;
						aiBackhandVolleyFullJammed.speed=2;
						
						aiBackhandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiBackhandVolleyFullLow.time=(aiBackhandVolleyFull.time)+0.1f;
							aiBackhandVolleyFullLow.speed=2;
							aiBackhandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("backhandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								// The normal backhand volley restarts near its beginning at 0.1 s,
								// as on the forehand.
								aiBackhandVolleyFull.time=0.1f;
								aiBackhandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("backhandVolleyFull"))
									animationTargetAI.CrossFade("backhandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiBackhandVolleyFullHigh.time=(aiBackhandVolleyFull.time)+0.1f;
								aiBackhandVolleyFullHigh.speed=2;
								aiBackhandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("backhandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 4 backhand: the flat and full variants slow to 5, while both slice families
			// stay at 5.5.
			if(AIpower==4)
			{
				if(aiStrokeIndex==100)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandJammed.time=(aiBackhand.time)+0.1f;
						aiBackhandJammed.speed=5;
						aiBackhandJammed.layer=1;
						animationTargetAI.CrossFade("backhandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandLow.time=(aiBackhand.time)+0.1f;
						aiBackhandLow.speed=5;
						aiBackhandLow.layer=1;
						animationTargetAI.CrossFade("backhandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// As on the level 4 forehand, the index is set between speed and time.
						// None of these assignments reads another, so the order has no effect.
						aiBackhand.speed=5;
						aiFollowThroughIndex=0;
						aiBackhand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhand"))
							animationTargetAI.CrossFade("backhand",0.1f,PlayMode.StopSameLayer);
					}
					else // high
					{
						aiBackhandHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandHigh.time=(aiBackhand.time)+0.1f;
						aiBackhandHigh.speed=5;
						aiBackhandHigh.layer=1;
						animationTargetAI.CrossFade("backhandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand at level 4: the variants and the normal case run at 5.
				if(aiStrokeIndex==101)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullJammed.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullJammed.speed=5;
						aiBackhandFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullLow.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullLow.speed=5;
						aiBackhandFullLow.layer=1;
						animationTargetAI.CrossFade("backhandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFull.time=1.2f;
						aiBackhandFull.speed=5;
						
						if(!animationTargetAI.IsPlaying("backhandFull"))
							animationTargetAI.CrossFade("backhandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full backhand keeps its 0.4 offset and 2.01 speed at this
						// level.
						aiBackhandFullHigh.time=(aiBackhandFull.time)+0.4f;
						aiBackhandFullHigh.speed=2.01f;
						
						aiBackhandFullHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Slice at level 4 stays at 5.5, matching levels 5 and 6.
				if(aiStrokeIndex==102)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceJammed.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceJammed.speed=5.5f;
						aiBackhandSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceLow.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceLow.speed=5.5f;
						aiBackhandSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandSlice.speed=5.5f;
						aiBackhandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhandSlice"))
							animationTargetAI.CrossFade("backhandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceHigh.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceHigh.speed=5.5f;
						aiBackhandSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand slice at level 4, still 5.5.
				if(aiStrokeIndex==103)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullSliceJammed.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceJammed.speed=5.5f;
						aiBackhandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullSliceLow.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceLow.speed=5.5f;
						aiBackhandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFullSlice.time=1.2f;
						aiBackhandFullSlice.speed=5.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFullSlice"))
							animationTargetAI.CrossFade("backhandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandFullSliceHigh.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceHigh.speed=5.5f;
						aiBackhandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 4 backhand volley is identical to the top level.
				if(aiStrokeIndex==105)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiBackhandVolleyFullJammed.time=(aiBackhandVolleyFull.time)+0.1f;
						aiBackhandVolleyFullJammed.speed=2;
						aiBackhandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiBackhandVolleyFullLow.time=(aiBackhandVolleyFull.time)+0.1f;
							aiBackhandVolleyFullLow.speed=2;
							aiBackhandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("backhandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiBackhandVolleyFull.time=0.1f;
								aiBackhandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("backhandVolleyFull"))
									animationTargetAI.CrossFade("backhandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiBackhandVolleyFullHigh.time=(aiBackhandVolleyFull.time)+0.1f;
								aiBackhandVolleyFullHigh.speed=2;
								aiBackhandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("backhandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 3 backhand: the flat and full families drop to 4 and the slice families to
			// 4.5. The flat value is a full step below level 4, where the forehand drops only half
			// a step.
			if(AIpower==3)
			{
				if(aiStrokeIndex==100)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandJammed.time=(aiBackhand.time)+0.1f;
						// Speed 4 means 0.4 s of clip passes in 0.1 s.
						aiBackhandJammed.speed=4;
						aiBackhandJammed.layer=1;
						animationTargetAI.CrossFade("backhandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandLow.time=(aiBackhand.time)+0.1f;
						aiBackhandLow.speed=4;
						aiBackhandLow.layer=1;
						animationTargetAI.CrossFade("backhandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhand.speed=4;
						aiBackhand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhand"))
							animationTargetAI.CrossFade("backhand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandHigh.time=(aiBackhand.time)+0.1f;
						aiBackhandHigh.speed=4;
						aiBackhandHigh.layer=1;
						animationTargetAI.CrossFade("backhandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand at level 3, speed 4 except the high variant.
				if(aiStrokeIndex==101)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullJammed.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullJammed.speed=4;
						aiBackhandFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullLow.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullLow.speed=4;
						aiBackhandFullLow.layer=1;
						animationTargetAI.CrossFade("backhandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFull.time=1.2f;
						aiBackhandFull.speed=4;
						
						if(!animationTargetAI.IsPlaying("backhandFull"))
							animationTargetAI.CrossFade("backhandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full backhand is unchanged at 0.4 and 2.01.
						aiBackhandFullHigh.time=(aiBackhandFull.time)+0.4f;
						aiBackhandFullHigh.speed=2.01f;
						
						aiBackhandFullHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Backhand slice at level 3, speed 4.5 for all outcomes.
				if(aiStrokeIndex==102)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceJammed.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceJammed.speed=4.5f;
						aiBackhandSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceLow.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceLow.speed=4.5f;
						aiBackhandSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandSlice.speed=4.5f;
						aiBackhandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhandSlice"))
							animationTargetAI.CrossFade("backhandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceHigh.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceHigh.speed=4.5f;
						aiBackhandSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand slice at level 3, 4.5 throughout.
				if(aiStrokeIndex==103)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullSliceJammed.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceJammed.speed=4.5f;
						aiBackhandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullSliceLow.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceLow.speed=4.5f;
						aiBackhandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFullSlice.time=1.2f;
						aiBackhandFullSlice.speed=4.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFullSlice"))
							animationTargetAI.CrossFade("backhandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandFullSliceHigh.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceHigh.speed=4.5f;
						aiBackhandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 3 backhand volley is unchanged.
				if(aiStrokeIndex==105)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiBackhandVolleyFullJammed.time=(aiBackhandVolleyFull.time)+0.1f;
						aiBackhandVolleyFullJammed.speed=2;
						aiBackhandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiBackhandVolleyFullLow.time=(aiBackhandVolleyFull.time)+0.1f;
							aiBackhandVolleyFullLow.speed=2;
							aiBackhandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("backhandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiBackhandVolleyFull.time=0.1f;
								aiBackhandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("backhandVolleyFull"))
									animationTargetAI.CrossFade("backhandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiBackhandVolleyFullHigh.time=(aiBackhandVolleyFull.time)+0.1f;
								aiBackhandVolleyFullHigh.speed=2;
								aiBackhandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("backhandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 2 backhand: 3.5 for the flat and full families, 4 for the slice families.
			if(AIpower==2)
			{
				if(aiStrokeIndex==100)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandJammed.time=(aiBackhand.time)+0.1f;
						// Speed 3.5 means 0.35 s of clip per 0.1 s, about 1.6 times as long a
						// follow-through as at the top level's 5.5.
						aiBackhandJammed.speed=3.5f;
						aiBackhandJammed.layer=1;
						animationTargetAI.CrossFade("backhandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandLow.time=(aiBackhand.time)+0.1f;
						aiBackhandLow.speed=3.5f;
						aiBackhandLow.layer=1;
						animationTargetAI.CrossFade("backhandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhand.speed=3.5f;
						aiBackhand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhand"))
							animationTargetAI.CrossFade("backhand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandHigh.time=(aiBackhand.time)+0.1f;
						aiBackhandHigh.speed=3.5f;
						aiBackhandHigh.layer=1;
						animationTargetAI.CrossFade("backhandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand at level 2, speed 3.5 for the jammed, low and normal outcomes.
				if(aiStrokeIndex==101)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullJammed.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullJammed.speed=3.5f;
						aiBackhandFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullLow.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullLow.speed=3.5f;
						aiBackhandFullLow.layer=1;
						animationTargetAI.CrossFade("backhandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFull.time=1.2f;
						aiBackhandFull.speed=3.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFull"))
							animationTargetAI.CrossFade("backhandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full backhand again uses 0.4 and 2.01, now slower than this
						// level's other full outcomes at 3.5.
						aiBackhandFullHigh.time=(aiBackhandFull.time)+0.4f;
						aiBackhandFullHigh.speed=2.01f;
						
						aiBackhandFullHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Backhand slice at level 2, speed 4.
				if(aiStrokeIndex==102)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceJammed.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceJammed.speed=4;
						aiBackhandSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceLow.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceLow.speed=4;
						aiBackhandSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandSlice.speed=4;
						aiBackhandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhandSlice"))
							animationTargetAI.CrossFade("backhandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceHigh.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceHigh.speed=4;
						aiBackhandSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand slice at level 2, speed 4.
				if(aiStrokeIndex==103)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullSliceJammed.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceJammed.speed=4;
						aiBackhandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullSliceLow.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceLow.speed=4;
						aiBackhandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFullSlice.time=1.2f;
						aiBackhandFullSlice.speed=4;
						
						if(!animationTargetAI.IsPlaying("backhandFullSlice"))
							animationTargetAI.CrossFade("backhandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandFullSliceHigh.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceHigh.speed=4;
						aiBackhandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 2 backhand volley is unchanged.
				if(aiStrokeIndex==105)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiBackhandVolleyFullJammed.time=(aiBackhandVolleyFull.time)+0.1f;
						aiBackhandVolleyFullJammed.speed=2;
						aiBackhandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiBackhandVolleyFullLow.time=(aiBackhandVolleyFull.time)+0.1f;
							aiBackhandVolleyFullLow.speed=2;
							aiBackhandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("backhandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiBackhandVolleyFull.time=0.1f;
								aiBackhandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("backhandVolleyFull"))
									animationTargetAI.CrossFade("backhandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiBackhandVolleyFullHigh.time=(aiBackhandVolleyFull.time)+0.1f;
								aiBackhandVolleyFullHigh.speed=2;
								aiBackhandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("backhandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 1 backhand: 3 for the flat and full families, 3.5 for the slice families.
			if(AIpower==1)
			{
				if(aiStrokeIndex==100)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandJammed.time=(aiBackhand.time)+0.1f;
						// Speed 3 means 0.3 s of clip per 0.1 s.
						aiBackhandJammed.speed=3;
						aiBackhandJammed.layer=1;
						animationTargetAI.CrossFade("backhandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandLow.time=(aiBackhand.time)+0.1f;
						aiBackhandLow.speed=3;
						aiBackhandLow.layer=1;
						animationTargetAI.CrossFade("backhandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhand.speed=3;
						aiBackhand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhand"))
							animationTargetAI.CrossFade("backhand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandHigh.time=(aiBackhand.time)+0.1f;
						aiBackhandHigh.speed=3;
						aiBackhandHigh.layer=1;
						animationTargetAI.CrossFade("backhandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand at level 1, speed 3 except the fixed high variant.
				if(aiStrokeIndex==101)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullJammed.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullJammed.speed=3;
						aiBackhandFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullLow.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullLow.speed=3;
						aiBackhandFullLow.layer=1;
						animationTargetAI.CrossFade("backhandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFull.time=1.2f;
						aiBackhandFull.speed=3;
						
						if(!animationTargetAI.IsPlaying("backhandFull"))
							animationTargetAI.CrossFade("backhandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// The high full backhand offset and speed are still 0.4 and 2.01.
						aiBackhandFullHigh.time=(aiBackhandFull.time)+0.4f;
						aiBackhandFullHigh.speed=2.01f;
						
						aiBackhandFullHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Backhand slice at level 1, speed 3.5.
				if(aiStrokeIndex==102)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceJammed.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceJammed.speed=3.5f;
						aiBackhandSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceLow.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceLow.speed=3.5f;
						aiBackhandSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandSlice.speed=3.5f;
						aiBackhandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhandSlice"))
							animationTargetAI.CrossFade("backhandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceHigh.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceHigh.speed=3.5f;
						aiBackhandSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand slice at level 1, speed 3.5.
				if(aiStrokeIndex==103)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullSliceJammed.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceJammed.speed=3.5f;
						aiBackhandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullSliceLow.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceLow.speed=3.5f;
						aiBackhandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFullSlice.time=1.2f;
						aiBackhandFullSlice.speed=3.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFullSlice"))
							animationTargetAI.CrossFade("backhandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandFullSliceHigh.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceHigh.speed=3.5f;
						aiBackhandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 1 backhand volley is unchanged: speed 2 and the 3 and 5 bands.
				if(aiStrokeIndex==105)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiBackhandVolleyFullJammed.time=(aiBackhandVolleyFull.time)+0.1f;
						aiBackhandVolleyFullJammed.speed=2;
						aiBackhandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiBackhandVolleyFullLow.time=(aiBackhandVolleyFull.time)+0.1f;
							aiBackhandVolleyFullLow.speed=2;
							aiBackhandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("backhandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								aiBackhandVolleyFull.time=0.1f;
								aiBackhandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("backhandVolleyFull"))
									animationTargetAI.CrossFade("backhandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiBackhandVolleyFullHigh.time=(aiBackhandVolleyFull.time)+0.1f;
								aiBackhandVolleyFullHigh.speed=2;
								aiBackhandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("backhandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
			// Level 0 backhand has the slowest groundstroke follow-through in the method: 2.5 for
			// the flat and full families, 3 for the slices. At 5.5 against 2.5, the flat backhand
			// here lasts 2.2 times as long as at levels 5 and 6.
			if(AIpower==0)
			{
				if(aiStrokeIndex==100)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandJammed.time=(aiBackhand.time)+0.1f;
						// Speed 2.5 means 0.25 s of clip per 0.1 s.
						aiBackhandJammed.speed=2.5f;
						aiBackhandJammed.layer=1;
						animationTargetAI.CrossFade("backhandJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandLow.time=(aiBackhand.time)+0.1f;
						aiBackhandLow.speed=2.5f;
						aiBackhandLow.layer=1;
						animationTargetAI.CrossFade("backhandLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						// Normal backhand at level 0: 1.2 s at 2.5.
						aiBackhand.speed=2.5f;
						aiBackhand.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhand"))
							animationTargetAI.CrossFade("backhand",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandHigh.time=(aiBackhand.time)+0.1f;
						aiBackhandHigh.speed=2.5f;
						aiBackhandHigh.layer=1;
						animationTargetAI.CrossFade("backhandHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand at level 0, speed 2.5 for the jammed, low and normal outcomes.
				if(aiStrokeIndex==101)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullJammed.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullJammed.speed=2.5f;
						aiBackhandFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullLow.time=(aiBackhandFull.time)+0.1f;
						aiBackhandFullLow.speed=2.5f;
						aiBackhandFullLow.layer=1;
						animationTargetAI.CrossFade("backhandFullLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFull.time=1.2f;
						aiBackhandFull.speed=2.5f;
						
						if(!animationTargetAI.IsPlaying("backhandFull"))
							animationTargetAI.CrossFade("backhandFull",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						// At this level the fixed 2.01 of the high full backhand is below the
						// level's 2.5, so it is the one full backhand outcome that plays slower
						// here.
						aiBackhandFullHigh.time=(aiBackhandFull.time)+0.4f;
						aiBackhandFullHigh.speed=2.01f;
						
						aiBackhandFullHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Backhand slice at level 0, speed 3.
				if(aiStrokeIndex==102)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandSliceJammed.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceJammed.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceJammed.speed=3;
						aiBackhandSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandSliceLow.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceLow.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceLow.speed=3;
						aiBackhandSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandSlice.speed=3;
						aiBackhandSlice.time=1.2f;
						
						if(!animationTargetAI.IsPlaying("backhandSlice"))
							animationTargetAI.CrossFade("backhandSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandSliceHigh.AddMixingTransform(aiSpine1Transform);
						aiBackhandSliceHigh.time=(aiBackhandSlice.time)+0.1f;
						aiBackhandSliceHigh.speed=3;
						aiBackhandSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// Full backhand slice at level 0, speed 3.
				if(aiStrokeIndex==103)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f) // jammed
					{
						aiBackhandFullSliceJammed.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceJammed.speed=3;
						aiBackhandFullSliceJammed.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else if(tennisBall1Transform.position.y < 1.61f) // low
					{
						aiBackhandFullSliceLow.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceLow.speed=3;
						aiBackhandFullSliceLow.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceLow",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=1;
					}
					else if(tennisBall1Transform.position.y < 4.5f) // normal strech
					{
						aiBackhandFullSlice.time=1.2f;
						aiBackhandFullSlice.speed=3;
						
						if(!animationTargetAI.IsPlaying("backhandFullSlice"))
							animationTargetAI.CrossFade("backhandFullSlice",0.1f,PlayMode.StopSameLayer);
						
						aiFollowThroughIndex=0;
					}
					else // high
					{
						aiBackhandFullSliceHigh.time=(aiBackhandFullSlice.time)+0.1f;
						aiBackhandFullSliceHigh.speed=3;
						aiBackhandFullSliceHigh.layer=1;
						animationTargetAI.CrossFade("backhandFullSliceHigh",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=2;
					}
				}
				// The level 0 backhand volley matches every other level, so on both sides the
				// volley follow-through is the same for all skill levels.
				if(aiStrokeIndex==105)
				{
					if(tennisBall1Transform.position.z > simpleAItransform.position.z-0.9f && tennisBall1Transform.position.y > 4) // fast
					{
						aiBackhandVolleyFullJammed.time=(aiBackhandVolleyFull.time)+0.1f;
						aiBackhandVolleyFullJammed.speed=2;
						aiBackhandVolleyFullJammed.layer=1;
						animationTargetAI.CrossFade("backhandVolleyFullJammed",0.1f,PlayMode.StopSameLayer);
						aiFollowThroughIndex=3;
					}
					else
					{
						if(tennisBall1Transform.position.y < 3)
						{
							aiBackhandVolleyFullLow.time=(aiBackhandVolleyFull.time)+0.1f;
							aiBackhandVolleyFullLow.speed=2;
							aiBackhandVolleyFullLow.layer=1;
							animationTargetAI.CrossFade("backhandVolleyFullLow",0.1f,PlayMode.StopSameLayer);
							aiFollowThroughIndex=1;
						}
						else
						{
							if(tennisBall1Transform.position.y < 5)
							{
								// As on the forehand, the normal volley restarts near its
								// beginning at 0.1 s and plays at speed 2.
								aiBackhandVolleyFull.time=0.1f;
								aiBackhandVolleyFull.speed=2;
								
								if(!animationTargetAI.IsPlaying("backhandVolleyFull"))
									animationTargetAI.CrossFade("backhandVolleyFull",0.1f,PlayMode.StopSameLayer);
								
								aiFollowThroughIndex=0;
							}
							else
							{
								aiBackhandVolleyFullHigh.time=(aiBackhandVolleyFull.time)+0.1f;
								aiBackhandVolleyFullHigh.speed=2;
								aiBackhandVolleyFullHigh.layer=1;
								animationTargetAI.CrossFade("backhandVolleyFullHigh",0.1f,PlayMode.StopSameLayer);
								aiFollowThroughIndex=2;
							}
						}
					}
				}
			}
		}
	}

/// <summary>
/// The AI twin of resetPlayerStrokes: its prep and stretch clips go back to layer 0, normal speed and time 0,
/// and the stroke and follow-through indices to 0.
/// </summary>
public virtual void resetAIstrokes(){
		aiForehand.layer = 0;
		aiForehand.speed = 1;
		aiForehand.time = 0;
		aiForehandFull.layer = 0;
		aiForehandFull.speed = 1;
		aiForehandFull.time = 0;
		aiForehandSlice.layer = 0;
		aiForehandSlice.speed = 1;
		aiForehandSlice.time = 0;
		aiForehandFullSlice.layer = 0;
		aiForehandFullSlice.speed = 1;
		aiForehandFullSlice.time = 0;
		aiForehandVolleyFull.layer = 0;
		aiForehandVolleyFull.speed = 1;
		aiForehandVolleyFull.time = 0;
		aiBackhand.layer = 0;
		aiBackhand.speed = 1;
		aiBackhand.time = 0;
		aiBackhandFull.layer = 0;
		aiBackhandFull.speed = 1;
		aiBackhandFull.time = 0;
		aiBackhandSlice.layer = 0;
		aiBackhandSlice.speed = 1;
		aiBackhandSlice.time = 0;
		aiBackhandFullSlice.layer = 0;
		aiBackhandFullSlice.speed = 1;
		aiBackhandFullSlice.time = 0;
		aiBackhandVolleyFull.layer = 0;
		aiBackhandVolleyFull.speed = 1;
		aiBackhandVolleyFull.time = 0;
		aiStretchRight.layer = 0;
		aiStretchRight.speed = 1;
		aiStretchRight.time = 0;
		aiStretchLeft.layer = 0;
		aiStretchLeft.speed = 1;
		aiStretchLeft.time = 0;
		aiStrokeIndex = 0;
		aiFollowThroughIndex = 0;
	}
}
