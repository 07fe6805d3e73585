/*
 * Sets up and tears down the career home screen as coroutine generators built on Boo.Lang's
 * GenericGenerator, each running its work in one step. When stepped, dn resets the match scores
 * and loads the save. On a first career it resets the career, and it builds the background once.
 * Unless comingFromTraining is set, it spawns the career figure, racquet, shadow and a trophy or
 * effect chosen by playerRanking, tournamentIndex and playerWinsTournament. It then clears the
 * training state and starts launchCareerHome. dq reverses this: it hides particles, destroys the
 * career objects, clears the backgroundCreated and isCareerManInstanced guards and starts
 * transitionManagerHandoff. Both share state only through the mainScreenController they hold.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class dn : Boo.Lang.GenericGenerator<object>
	{
		/// <summary>
		/// Controller that GetEnumerator passes into every dp it creates; all of the setup's reads
		/// and writes go through it.
		/// </summary>
		internal mainScreenController sh;
		
		public dn(mainScreenController self_) : base()
		{
			this.sh = self_;
		}
		
		/// <summary>
		/// Every enumeration gets a new dp bound to the same controller, so enumerating this
		/// generator again runs the whole setup again and spawns a second set of objects.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.dn.dp(this.sh);
		}
		
		internal sealed partial class dp : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Holds the "hips" bone of the spawned figure. In the two lowest-skill tiers (ranking
			/// 300 and up, and 50 to 299) it becomes the parent of the shadow, and in the 50 to 299
			/// tier also of the racquet.
			/// </summary>
			internal UnityEngine.Transform si;
			internal mainScreenController sj;
			
			public dp(mainScreenController self_) : base()
			{
				this.sj = self_;
			}
			
			/// <summary>
			/// Three states: the first call runs the body and yields once, leaving state 2. The
			/// second call moves to state 1 and returns false, and any later call also returns
			/// false. The setup therefore happens exactly once per enumerator.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				// The three "2" font materials are tinted dark blue here, while the plain font
				// materials are set to white near the end of the body.
				this.sj.hiResFontMaterialJapan2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
				this.sj.hiResFontMaterialKorean2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
				this.sj.hiResFontMaterialChinese2.color = new UnityEngine.Color(0f, 0.149f, 0.345f);
				this.sj.playerGameScore = 0;
				this.sj.aiGameScore = 0;
				this.sj.loadGame();
				this.sj.hideAd();
				// Main camera goes back to a fixed pose (height 151, no rotation) whatever the
				// match camera was before.
				this.sj.mainCamera.transform.localPosition = new UnityEngine.Vector3(0f, 151f, 0f);
				this.sj.mainCamera.transform.localEulerAngles = new UnityEngine.Vector3(0f, 0f, 0f);
				if (!this.sj.isMusicOn)
				{
					this.sj.musicOn();
				}
				// A playedCareerYetIndex of 0 marks a first visit. The career is reset, the index
				// set to 1 and saved at once, so later visits skip the reset even if the app quits
				// here. newCareer is left set for other code to read.
				if (this.sj.playedCareerYetIndex == 0)
				{
					this.sj.resetGame();
					this.sj.playedCareerYetIndex = 1;
					this.sj.saveGame();
					this.sj.newCareer = true;
				}
				// backgroundCreated keeps repeat visits from stacking backgrounds; dq clears it
				// when it destroys the sprite. For screenWidth 1000 the sprite sits 1750 above the
				// GUI camera at depth 1000 with scale (133, 90, 1).
				if (!this.sj.backgroundCreated)
				{
					this.sj.backgroundSprite = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("blueGradientBackground"), new UnityEngine.Vector3(this.sj.screenAspectFactor * -1.1f * this.sj.screenWidth, this.sj.GUIcamera.transform.localPosition.y + 1.75f * this.sj.screenWidth, 1000f), UnityEngine.Quaternion.Euler(0f, 0f, 0f));
					this.sj.backgroundSprite.transform.position = new UnityEngine.Vector3(this.sj.screenAspectFactor * -1.1f * this.sj.screenWidth, this.sj.GUIcamera.transform.localPosition.y + 1.75f * this.sj.screenWidth, 1000f);
					this.sj.backgroundSprite.transform.localScale = new UnityEngine.Vector3(133 * this.sj.screenWidth / 1000, 90 * this.sj.screenWidth / 1000, 1f);
					this.sj.backgroundCreated = true;
				}
				// Coming back from training skips the whole figure block; only the shared steps
				// after it run, so no figure, racquet, shadow or trophy is spawned in this pass.
				if (!this.sj.comingFromTraining)
				{
					if (this.sj.playerWinsTournament)
					{
						// Fireworks use the same spot as the number-one particles further down
						// (0.75 screen widths across, 0.7 up); the ranking-1 branch destroys them
						// again.
						this.sj.careerFireworks = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("fireworksPrefab"), new UnityEngine.Vector3(this.sj.screenAspectFactor * 0.75f * this.sj.screenWidth, this.sj.GUIcamera.transform.localPosition.y + 0.7f * this.sj.screenWidth, 600f), UnityEngine.Quaternion.Euler(0f, 0f, 0f));
					}
					// Set before the objects exist; dq clears it after destroying them.
					this.sj.isCareerManInstanced = true;
					this.sj.careerRacquet = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("careerRacquetPrefab"), new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
					// The racquet stays hidden and unparented unless a ranking tier below enables
					// it; a playerRanking under 1 matches no tier, so it remains hidden at the
					// origin.
					this.sj.careerRacquet.renderer.enabled = false;
					this.sj.careerMan = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("careerDudePrefab"), new UnityEngine.Vector3(this.sj.screenAspectFactor * 0.75f * this.sj.screenWidth, this.sj.GUIcamera.transform.localPosition.y + 0.51f * this.sj.screenWidth, 600f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
					// Figure size follows the screen: screenAverage 800 gives twice the prefab
					// size, and the racquet below gets 40 × 2 = 80.
					this.sj.careerMan.transform.localScale = (this.sj.screenAverage / 400f) * new UnityEngine.Vector3(1f, 1f, 1f);
					// The shadow is spawned at a fixed point; each ranking tier then reparents or
					// repositions it.
					this.sj.careerDudeShadow = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("dudeShadowPrefab"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
					this.sj.animationTarget = this.sj.careerMan.animation;
					// animState is the same Animation component, read back so the liftTrophy clip
					// speed can be set by name.
					this.sj.animState = (UnityEngine.Animation)this.sj.animationTarget.GetComponent(typeof(UnityEngine.Animation));
					// The four clips are added under the short names the Play calls below use; the
					// "mixamo.com" clip played in the 300-and-up tier is not among them.
					this.sj.animationTarget.AddClip((UnityEngine.AnimationClip)UnityEngine.Resources.Load("careerTennisDude@charge_3", typeof(UnityEngine.AnimationClip)), "charge_3");
					this.sj.animationTarget.AddClip((UnityEngine.AnimationClip)UnityEngine.Resources.Load("careerTennisDude@guitar_playing_1", typeof(UnityEngine.AnimationClip)), "guitar_playing_1");
					this.sj.animationTarget.AddClip((UnityEngine.AnimationClip)UnityEngine.Resources.Load("careerTennisDude@warming_up_3", typeof(UnityEngine.AnimationClip)), "warming_up_3");
					this.sj.animationTarget.AddClip((UnityEngine.AnimationClip)UnityEngine.Resources.Load("careerTennisDude@liftTrophy", typeof(UnityEngine.AnimationClip)), "liftTrophy");
					this.sj.careerRacquet.transform.localScale = (this.sj.screenAverage / 400f) * new UnityEngine.Vector3(40f, 40f, 40f);
					this.sj.careerManTransform = this.sj.careerMan.transform;
					this.sj.careerRacquetTransform = this.sj.careerRacquet.transform;
					this.sj.careerManWristTransform = this.sj.careerManTransform.Find("hips/spine1/spine2/rightShoulder/rightElbow/rightWrist");
					// si is cleared before the lookup, so if "hips" isn't found it ends up null
					// rather than holding a bone from an earlier run.
					this.si = null;
					this.si = this.sj.careerManTransform.Find("hips");
					// Lower ranking numbers are better. 300 and up: racquet on the wrist, default
					// clip. 50 to 299: racquet on the hips, guitar clip or trophy. 2 to 49:
					// racquet in hand, warm-up clip or trophy. 1: the same plus number-one
					// particles. Example: ranking 120 takes the second branch.
					if (this.sj.playerRanking >= 300)
					{
						this.sj.careerManWristTransform = this.sj.careerManTransform.Find("hips/spine1/spine2/rightShoulder/rightElbow/rightWrist");
						this.sj.careerRacquetTransform.parent = this.sj.careerManWristTransform;
						this.sj.careerRacquetTransform.localPosition = new UnityEngine.Vector3(0.2374f, -1.048f, 0.6458f);
						this.sj.careerRacquetTransform.localEulerAngles = new UnityEngine.Vector3(33.300f, 171.400f, 86.44f);
						this.sj.careerRacquet.renderer.enabled = true;
						this.sj.careerDudeShadow.transform.parent = this.si;
						this.sj.careerDudeShadow.transform.localPosition = new UnityEngine.Vector3(0f, -106.5f, 20f);
						this.sj.careerDudeShadow.transform.localScale = new UnityEngine.Vector3(22f, 22f, 13f);
						this.sj.careerDudeShadow.transform.localEulerAngles = new UnityEngine.Vector3(10.71700f, 0f, 0f);
						// countQueues goes up by one for each clip started in any branch.
						this.sj.animationTarget.Play("mixamo.com", UnityEngine.PlayMode.StopAll);
						this.sj.countQueues++;
					}
					else if (this.sj.playerRanking >= 50)
					{
						this.sj.careerRacquetTransform.parent = this.si;
						this.sj.careerRacquetTransform.localPosition = new UnityEngine.Vector3(-74.16f, 28.6f, 23f);
						this.sj.careerRacquetTransform.localEulerAngles = new UnityEngine.Vector3(287.070f, 141.3f, 128.900f);
						// On top of the screen factor the racquet is enlarged by 1.1875: a scale
						// of 80 becomes 95.
						this.sj.careerRacquetTransform.localScale = (1.1875f) * this.sj.careerRacquetTransform.localScale;
						this.sj.careerRacquet.renderer.enabled = true;
						this.sj.careerDudeShadow.transform.parent = this.si;
						this.sj.careerDudeShadow.transform.localPosition = new UnityEngine.Vector3(0f, -106.5f, -14f);
						this.sj.careerDudeShadow.transform.localScale = new UnityEngine.Vector3(22f, 22f, 13f);
						this.sj.careerDudeShadow.transform.localEulerAngles = new UnityEngine.Vector3(32.57000f, 24.88400f, 4.86700f);
						// In this tier a win always shows the same futures trophy, whatever
						// tournamentIndex is.
						if (!this.sj.playerWinsTournament)
						{
							this.sj.animationTarget.Play("guitar_playing_1", UnityEngine.PlayMode.StopAll);
							this.sj.countQueues++;
						}
						else
						{
							// Trophy lift plays at double speed. The racquet is deactivated, not
							// destroyed, and dq destroys it later with the other objects.
							this.sj.animState["liftTrophy"].speed = 2f;
							this.sj.animationTarget.Play("liftTrophy", UnityEngine.PlayMode.StopAll);
							this.sj.countQueues++;
							this.sj.careerRacquet.SetActiveRecursively(false);
							this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("futuresTrophy2"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
							this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
							this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
							this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(10.90f, -8.70f, -3.55f);
							this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							// The trophy pose moves the shadow from z -14 to 0.
							this.sj.careerDudeShadow.transform.localPosition = new UnityEngine.Vector3(0f, -106.5f, 0f);
						}
					}
					else if (this.sj.playerRanking > 1)
					{
						this.sj.careerRacquetTransform.parent = this.sj.careerManWristTransform;
						this.sj.careerRacquetTransform.localPosition = new UnityEngine.Vector3(17.7f, -6.50f, 4.170f);
						this.sj.careerRacquetTransform.localEulerAngles = new UnityEngine.Vector3(12.420f, 104.9f, 278.0f);
						this.sj.careerRacquet.renderer.enabled = true;
						// In the two top tiers the shadow isn't parented to the hips; it is copied
						// to the figure's local position instead.
						this.sj.careerDudeShadow.transform.localPosition = this.sj.careerMan.transform.localPosition;
						this.sj.careerDudeShadow.transform.localScale = new UnityEngine.Vector3(25f, 25f, 15f);
						this.sj.careerDudeShadow.transform.localEulerAngles = new UnityEngine.Vector3(326.0f, 0f, 0f);
						if (!this.sj.playerWinsTournament)
						{
							this.sj.animationTarget.Play("warming_up_3", UnityEngine.PlayMode.StopAll);
							this.sj.countQueues++;
						}
						else
						{
							this.sj.animState["liftTrophy"].speed = 2f;
							this.sj.animationTarget.Play("liftTrophy", UnityEngine.PlayMode.StopAll);
							this.sj.countQueues++;
							this.sj.careerRacquet.SetActiveRecursively(false);
							// Trophy by tournamentIndex: 11 or 12, 21, 22, 23 or 24. The checks
							// are separate ifs, but one index matches at most one. Any other index
							// leaves the figure lifting with no new trophy while the racquet is
							// still hidden.
							if (this.sj.tournamentIndex == 11 || this.sj.tournamentIndex == 12)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("challengersTrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(10.83f, -4.50f, -22.300f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 21)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("proTrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(2.5f, 2.5f, 2.5f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(18.90f, -12.60f, -10.950f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 22)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("frenchTrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1.5f, 1.5f, 1.5f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(15.88f, -4.41f, 18.18f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 23)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UKtrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1.5f, 1.5f, 1.5f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(14.14f, -3.93f, -41.50f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 24)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UStrophy"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1.75f, 1.75f, 1.75f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(21.18f, -4.47f, -4.90f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(49.39f, 118.670f, 116.42f);
							}
						}
					}
					else if (this.sj.playerRanking == 1)
					{
						this.sj.careerRacquetTransform.parent = this.sj.careerManWristTransform;
						this.sj.careerRacquetTransform.localPosition = new UnityEngine.Vector3(4f, -1.36f, 4.42f);
						this.sj.careerRacquetTransform.localEulerAngles = new UnityEngine.Vector3(12.420f, 104.9f, 278.0f);
						this.sj.careerRacquet.renderer.enabled = true;
						this.sj.careerDudeShadow.transform.localPosition = this.sj.careerMan.transform.localPosition;
						this.sj.careerDudeShadow.transform.localScale = new UnityEngine.Vector3(25f, 25f, 15f);
						this.sj.careerDudeShadow.transform.localEulerAngles = new UnityEngine.Vector3(326f, 0f, 0f);
						// The number-one particles take the fireworks' spot, and the fireworks are
						// destroyed right after, so a ranking-1 win shows only the particles.
						this.sj.careerNumber1Particles = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("number1Particles"), new UnityEngine.Vector3(this.sj.screenAspectFactor * 0.75f * this.sj.screenWidth, this.sj.GUIcamera.transform.localPosition.y + 0.7f * this.sj.screenWidth, 600f), UnityEngine.Quaternion.Euler(0f, 0f, 0f));
						UnityEngine.Object.Destroy(((UnityEngine.Object)(this.sj.careerFireworks)));
						if (!this.sj.playerWinsTournament)
						{
							this.sj.animationTarget.Play("warming_up_3", UnityEngine.PlayMode.StopAll);
							this.sj.countQueues++;
						}
						else
						{
							this.sj.animState["liftTrophy"].speed = 2f;
							this.sj.animationTarget.Play("liftTrophy", UnityEngine.PlayMode.StopAll);
							this.sj.countQueues++;
							this.sj.careerRacquet.SetActiveRecursively(false);
							// Unlike the 2-to-49 tier, indexes 11 and 12 have no trophy here.
							if (this.sj.tournamentIndex == 21)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("proTrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(2.5f, 2.5f, 2.5f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(18.90f, -12.60f, -10.950f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 22)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("frenchTrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1.5f, 1.5f, 1.5f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(15.88f, -4.41f, 18.18f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 23)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UKtrophyLoRes"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1.5f, 1.5f, 1.5f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(14.14f, -3.93f, -41.50f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(65.27f, 90f, 90f);
							}
							if (this.sj.tournamentIndex == 24)
							{
								this.sj.careerManTrophy = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UStrophy"), new UnityEngine.Vector3(63f, 200f, 180f), UnityEngine.Quaternion.Euler(20f, 180f, 0f));
								this.sj.careerManTrophy.transform.parent = this.sj.careerManWristTransform;
								this.sj.careerManTrophy.transform.localScale = new UnityEngine.Vector3(1.75f, 1.75f, 1.75f);
								this.sj.careerManTrophy.transform.localPosition = new UnityEngine.Vector3(21.18f, -4.47f, -4.90f);
								this.sj.careerManTrophy.transform.localEulerAngles = new UnityEngine.Vector3(49.39f, 118.670f, 116.42f);
							}
							// A one-time congratulation; runModeIndex 0 points the player to the
							// 'Free Run' mode, 1 gets a shorter text, and any other value shows
							// nothing.
							if (this.sj.runModeIndex == 0)
							{
								EtceteraAndroid.showAlert("You did it!", "You are the best in the world!  If you want more challenge, try to reach #1 using the \'Free Run\' movement mode.  Congratulations!", "OK");
							}
							if (this.sj.runModeIndex == 1)
							{
								EtceteraAndroid.showAlert("You did it!", "You are the best in the world!  You own the courts!", "OK");
							}
						}
					}
				}
				// From here on every path runs, including a return from training.
				this.sj.isCareer = true;
				this.sj.setupLighting();
				this.sj.clearText();
				this.sj.isCareerHome = true;
				this.sj.hiResFontMaterial.color = new UnityEngine.Color(1f, 1f, 1f);
				this.sj.hiResFontMaterialJapan.color = new UnityEngine.Color(1f, 1f, 1f);
				this.sj.hiResFontMaterialKorean.color = new UnityEngine.Color(1f, 1f, 1f);
				this.sj.hiResFontMaterialChinese.color = new UnityEngine.Color(1f, 1f, 1f);
				this.sj.isTrainingPage = false;
				this.sj.mainCameraAccess.backgroundColor = new UnityEngine.Color(0f, 0f, 0f);
				// The training selection is cleared (trainingIndex 0 and the ten per-skill flags),
				// which lets dq later clear isTraining as well.
				this.sj.trainingIndex = 0;
				this.sj.isSpeedTraining = false;
				this.sj.isSpeed2Training = false;
				this.sj.isPowerTraining = false;
				this.sj.isPower2Training = false;
				this.sj.isServeTraining = false;
				this.sj.isServe2Training = false;
				this.sj.isTopspinTraining = false;
				this.sj.isTopspin2Training = false;
				this.sj.isAccuracyTraining = false;
				this.sj.isAccuracy2Training = false;
				this.sj.trainButtonHiRes.SetActiveRecursively(false);
				this.sj.speedTrainingHiRes.SetActiveRecursively(false);
				this.sj.powerTrainingHiRes.SetActiveRecursively(false);
				this.sj.topspinTrainingHiRes.SetActiveRecursively(false);
				this.sj.accuracyTrainingHiRes.SetActiveRecursively(false);
				this.sj.serveTrainingHiRes.SetActiveRecursively(false);
				this.sj.goBackSpriteHiRes.SetActiveRecursively(true);
				// These two texts are destroyed here and again in dq; destroying an already
				// destroyed object is harmless in Unity.
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.sj.selectSkillText)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.sj.trainingCreditsText)));
				// The next tournament is chosen before launchCareerHome starts, so the home screen
				// it builds sees the updated value.
				this.sj.getNextTournament();
				this.sj.StartCoroutine_Auto(this.sj.launchCareerHome());
				// Yields once; the second MoveNext ends the enumerator through case 2.
				return YieldDefault(2);
			}
		}
	}
	/// <summary>
	/// Tear-down generator for the career home screen, paired with dn: its one step removes what dn
	/// created and hands control to transitionManagerHandoff.
	/// </summary>
	[System.Serializable]
	internal sealed class dq : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController self;
		
		public dq(mainScreenController self_) : base()
		{
			this.self = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			return new mainScreenController.dq.dr(this.self);
		}
		
		[System.Serializable]
		internal sealed class dr : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			/// <summary>
			/// particles and particleArray refer to the same array; index and count are the hide
			/// loop's counters.
			/// </summary>
			internal UnityEngine.GameObject[] particles;
			internal UnityEngine.GameObject particle;
			internal int index;
			internal UnityEngine.GameObject[] particleArray;
			internal int count;
			internal mainScreenController self;
			
			public dr(mainScreenController self_) : base()
			{
				this.self = self_;
			}
			
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					YieldDefault(1);
					return false;
				}
				// Clearing the win flags keeps the next dn pass from spawning fireworks or a
				// trophy for a win that has already been shown.
				this.self.playerWinsTournament = false;
				this.self.playerJustWon = false;
				this.self.clearText();
				// Pending Invoke calls of emitRankingParticles are cancelled before the particle
				// pass below.
				this.self.CancelInvoke("emitRankingParticles");
				// Every object tagged "particle" is hidden, not destroyed; an empty result leaves
				// the loop with nothing to do.
				this.particles = UnityEngine.GameObject.FindGameObjectsWithTag("particle");
				this.index = 0;
				this.particleArray = this.particles;
				this.count = this.particleArray.Length;
				for (; this.index < this.count; this.index++)
				{
					this.particle = this.particleArray[this.index];
					this.particle.renderer.enabled = false;
				}
				// The training flags are cleared only when no training is selected (trainingIndex
				// 0); otherwise they stay set for the training screen.
				if (this.self.trainingIndex == 0)
				{
					this.self.isTraining = false;
					this.self.isSpeedTraining = false;
					this.self.isSpeed2Training = false;
					this.self.isPowerTraining = false;
					this.self.isPower2Training = false;
					this.self.isServeTraining = false;
					this.self.isServe2Training = false;
					this.self.isTopspinTraining = false;
					this.self.isTopspin2Training = false;
					this.self.isAccuracyTraining = false;
					this.self.isAccuracy2Training = false;
				}
				this.self.competeButtonHiRes.SetActiveRecursively(false);
				this.self.trainingButtonHiRes.SetActiveRecursively(false);
				this.self.proShopButton.SetActiveRecursively(false);
				this.self.proShopButtonTranslated.SetActiveRecursively(false);
				// Every career object dn may have made is destroyed. Objects dn parented to the
				// figure (racquet, trophy, shadow) would go with careerMan anyway, so the order of
				// these calls doesn't matter.
				this.self.DestroySkillsSprites();
				this.self.isCareer = false;
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.backgroundSprite)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.creditParticle)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.repeatParticle)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.textBox)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.dudeBox)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerDudeShadow)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerRacquet)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerManTrophy)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerFireworks)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerNumber1Particles)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerMan)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.currentRankText)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.careerStatusText)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.selectSkillText)));
				UnityEngine.Object.Destroy(((UnityEngine.Object)(this.self.trainingCreditsText)));
				// Resetting both guards makes the next dn pass build the background and figure
				// again.
				this.self.isCareerManInstanced = false;
				this.self.backgroundCreated = false;
				UnityEngine.Resources.UnloadUnusedAssets();
				this.self.StartCoroutine_Auto(this.self.transitionManagerHandoff());
				// Yields once; the next step ends the enumerator.
				return YieldDefault(2);
			}
		}
	}
	[System.Serializable]
	internal sealed partial class ds : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// Controller handed to each dt created by GetEnumerator.
		/// </summary>
		internal mainScreenController sr;
		
		public ds(mainScreenController self_) : base()
		{
			this.sr = self_;
		}
		
		/// <summary>
		/// Each enumeration returns a new dt bound to the same controller; its yielded values are
		/// WaitForSeconds objects.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new mainScreenController.ds.dt(this.sr);
		}
		
		[System.Serializable]
		internal sealed partial class dt : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			internal mainScreenController ss;
			
			public dt(mainScreenController self_) : base()
			{
				this.ss = self_;
			}
		}
	}
}
