/*
 * Runs the serve-training drill and the end-of-match sequences. The timed sequences are generator
 * classes over Boo.Lang's GenericGenerator: each enumerator keeps a controller reference, and its
 * MoveNext switches on _state, does one step and calls Yield with the next state and a
 * WaitForSeconds, so Unity resumes it in that case after the wait; state 1 and YieldDefault(1) end
 * it. A target hit advances through the on-court serve targets and, at five hits, starts the
 * level-up sequence that saves the raised serve skill. Other sequences reset the career, pick
 * crowd applause by tournament tier and rally length, and move a tournament on after a win or
 * loss. The plain methods set up training with ten serves and five targets, place the player for
 * deuce or ad training serves, and show the retry screen on failure. The drill's progress lives in
 * controller fields such as numServes, numTargets, currentTarget and targetTriggerred, which
 * setup, target hits and the status line all read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Boo.Lang;

public partial class mainScreenController : MonoBehaviour {

	/// <summary>
	/// Each call builds a new generator, so each started coroutine begins from the default state
	/// with its own enumerator.
	/// </summary>
	public virtual System.Collections.IEnumerator switchServeTarget(){ return new ew(this).GetEnumerator(); }

	/// <summary>
	/// Holds the controller and hands out a fresh TargetHitEnumerator each time it is enumerated.
	/// </summary>
	[Serializable]
	internal sealed class ew : GenericGenerator<WaitForSeconds> {
		internal mainScreenController controller;
		public ew( mainScreenController self_ ) { controller = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new TargetHitEnumerator(controller); }

		[Serializable]
		internal sealed class TargetHitEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal mainScreenController controller;
			public TargetHitEnumerator( mainScreenController self_ ) { controller = self_; }

			/// <summary>
			/// A first call runs the default case; after the 0.25 s wait, case 2 clears
			/// targetTriggerred and the enumerator ends, and case 1 means already finished.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					controller.targetTriggerred = false;
					break;
				default:
					// A hit is ignored while targetTriggerred is set or after
					// serveTrainingBounced; since the flag is only cleared 0.25 s later, several
					// triggers in that window count once.
					if ( controller.targetTriggerred  ||  controller.serveTrainingBounced  ) break;

					controller.audio.pitch = (float)1;
					controller.audio.volume = 0.5f;
					// Pitch and volume are set on the controller's shared audio source before
					// PlayOneShot, so they stay in effect for whatever it plays next until
					// changed.
					controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_01"));
					controller.targetTriggerred = true;
					// All six targets are hidden first, so after the switch below at most one is
					// visible.
					controller.serveTarget1.SetActiveRecursively( false );
					controller.serveTarget2.SetActiveRecursively( false );
					controller.serveTarget3.SetActiveRecursively( false );
					controller.serveTarget4.SetActiveRecursively( false );
					controller.serveTarget5.SetActiveRecursively( false );
					controller.serveTarget6.SetActiveRecursively( false );
					// numServes of 5 or more cycles targets 1 to 3, and below 5 cycles 4 to 6; for
					// example numServes 7 with currentTarget 3 gives 4, wrapped to 1, while
					// numServes 4 with currentTarget 6 gives 7, wrapped to 4.
					controller.currentTarget = checked( controller.currentTarget + 1 );
					if ( controller.numServes >= 5 )
					{
						if ( controller.currentTarget > 3 ) controller.currentTarget = 1;
						if ( controller.currentTarget == 1 ) controller.serveTarget1.SetActiveRecursively( true );
						else if ( controller.currentTarget == 2 ) controller.serveTarget2.SetActiveRecursively( true );
						else if ( controller.currentTarget == 3 ) controller.serveTarget3.SetActiveRecursively( true );
					}
					if ( controller.numServes < 5 )
					{
						if ( controller.currentTarget > 6 ) controller.currentTarget = 4;
						if ( controller.currentTarget == 4 ) controller.serveTarget4.SetActiveRecursively( true );
						else if ( controller.currentTarget == 5 ) controller.serveTarget5.SetActiveRecursively( true );
						else if ( controller.currentTarget == 6 ) controller.serveTarget6.SetActiveRecursively( true );
					}
					// The status line shows the hits still needed: after a third hit with
					// numServes 6 it reads 2 targets / 6 serves.
					controller.numTargets = checked( controller.numTargets + 1 );
					// Offsets are divided by the resolution factors so the same nominal position
					// scales with the screen.
					controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, -145 / controller.resolutionFactorHeight );
					controller.messageToUser.guiText.text = ( checked( 5 - controller.numTargets ) ) + " targets / " + controller.numServes + " serves";
					// The fifth hit starts the level-up sequence, and this enumerator still waits
					// its 0.25 s and clears targetTriggerred afterwards.
					if ( controller.numTargets >= 5 )
					controller.StartCoroutine_Auto( controller.serveTrainingSuccess( ) );

					return Yield( 2, new WaitForSeconds( 0.25f ) );
				}
				// Reached after case 2 or when the guard ignored the hit; it moves the enumerator
				// to its finished state.
				YieldDefault( 1 );
				return false;
			}
		}

	}

	/// <summary>
	/// Level-up sequence: state changes and text at once, a cheer after 1 s, and trainingNoFunction
	/// 2 s after that.
	/// </summary>
	public virtual System.Collections.IEnumerator serveTrainingSuccess(){ return new ey(this).GetEnumerator(); }

	[Serializable]
	internal sealed class ey : GenericGenerator<WaitForSeconds> {
		internal mainScreenController controller;
		public ey( mainScreenController self_ ) { controller = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new ServeTrainingSuccessEnumerator(controller); }

		[Serializable]
		internal sealed class ServeTrainingSuccessEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal mainScreenController controller;
			public ServeTrainingSuccessEnumerator( mainScreenController self_ ) { controller = self_; }

			/// <summary>
			/// Default runs first, case 2 one second later, case 3 two seconds after that, then the
			/// enumerator ends.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					// One second after the level-up the cheer plays, then the sequence waits 2 s
					// before calling trainingNoFunction.
					controller.audio.pitch = 1.1f;
					controller.audio.volume = 0.4f;
					controller.audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
					return Yield( 3, new WaitForSeconds( (float)2 ) );
				case 3:
					controller.trainingNoFunction();
					break;
				default:
					controller.optionsSpriteHiRes.SetActiveRecursively( false );
					// gameOver and trainingSuccess are set, and playerServeSkill raised to 1,
					// before saveGame, so the saved state already holds the result.
					controller.gameOver = true;
					controller.serveTrainingBounced = false;
					controller.trainingSuccess = true;
					controller.playerServeSkill = 1;
					controller.saveGame( );
					controller.audio.pitch = 1.1f;
					controller.audio.volume = 0.9f;
					controller.audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
					controller.serveTarget1.SetActiveRecursively( false );
					controller.serveTarget2.SetActiveRecursively( false );
					controller.serveTarget3.SetActiveRecursively( false );
					controller.serveTarget4.SetActiveRecursively( false );
					controller.serveTarget5.SetActiveRecursively( false );
					controller.serveTarget6.SetActiveRecursively( false );
					// Hint and text objects from training are destroyed here, as on failure, so
					// none stay on screen over the level-up message.
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.tapTheCourtText);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.levelUpText);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.trainingTipText);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.trainingTipTextB);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.swipeAtPinsText);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.curvedSwipeText);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.serveTrainingText);
					UnityEngine.Object.Destroy((UnityEngine.Object)controller.keepBallInText);
					controller.clearText( );
					// Languages 0, 3, 5 and 6 show the message as text; 1, 2 and 4 empty the text
					// and place a localized prefab instead; any other index leaves the message
					// unchanged.
					if ( controller.languageIndex == 0 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "Level Up!".ToString();
					}
					else if ( controller.languageIndex == 1 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "".ToString();
						// The prefab sits left of the GUI camera by screenAspectFactor times 0.01
						// times screenWidth and above it by 0.8 times screenWidth at depth 10;
						// scale follows screenWidth / 1000, so a 1000-wide screen gives 0.45.
						controller.levelUpText = (GameObject)(UnityEngine.Object)UnityEngine.Object.Instantiate( Resources.Load( "levelUpTextJapanese" ), new Vector3( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * ( 0.01f ) * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, (float)10 ), Quaternion.Euler( (float)0, (float)0, (float)0 ) );
						controller.levelUpText.transform.localScale = new Vector3( 0.45f * controller.screenWidth / 1000, 0.45f * controller.screenWidth / 1000, (float)1 );
					}
					else if ( controller.languageIndex == 2 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "".ToString();
						controller.levelUpText = (GameObject)(UnityEngine.Object)UnityEngine.Object.Instantiate( Resources.Load( "levelUpTextKorean" ), new Vector3( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * ( 0.01f ) * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, (float)10 ), Quaternion.Euler( (float)0, (float)0, (float)0 ) );
						controller.levelUpText.transform.localScale = new Vector3( 0.6f * controller.screenWidth / 1000, 0.6f * controller.screenWidth / 1000, (float)1 );
					}
					else if ( controller.languageIndex == 3 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
					}
					else if ( controller.languageIndex == 4 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "".ToString();
						controller.levelUpText = (GameObject)(UnityEngine.Object)UnityEngine.Object.Instantiate( Resources.Load( "levelUpTextChinese" ), new Vector3( controller.GUIcamera.transform.localPosition.x - controller.screenAspectFactor * ( 0.01f ) * controller.screenWidth, controller.GUIcamera.transform.localPosition.y + 0.8f * controller.screenWidth, (float)10 ), Quaternion.Euler( (float)0, (float)0, (float)0 ) );
						controller.levelUpText.transform.localScale = new Vector3( 0.65f * controller.screenWidth / 1000, 0.65f * controller.screenWidth / 1000, (float)1 );
					}
					else if ( controller.languageIndex == 5 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "Sube de nivel!".ToString();
					}
					else if ( controller.languageIndex == 6 )
					{
						controller.messageToUser.guiText.pixelOffset = new Vector2( 0 / controller.resolutionFactorWidth, 100 / controller.resolutionFactorHeight );
						controller.messageToUser.guiText.text = "Steig auf!".ToString();
					}
					// The level-up clip is rewound and put on layer 2 at speed 0.8 while
					// rallying_1 cross-fades in, stopping all other animations.
					controller.playerLevelUp.layer = 2;
					controller.playerLevelUp.speed = 0.8f;
					controller.playerLevelUp.time = (float)0;
					controller.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopAll );

					return Yield( 2, new WaitForSeconds( (float)1 ) );
				}
				YieldDefault( 1 );
				return false;
			}
		}

	}

	/// <summary>
	/// Career reset sequence: resetGame and goBack run at once, and resettingCareer is cleared only
	/// after a 2 s wait, so it stays set through the reset and the navigation.
	/// </summary>
	[Serializable]
	internal sealed class fa : GenericGenerator<WaitForSeconds> {
		internal mainScreenController controller;
		public fa( mainScreenController self_ ) { controller = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new ResetCareerEnumerator(controller); }

		[Serializable]
		internal sealed class ResetCareerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal mainScreenController controller;
			public ResetCareerEnumerator( mainScreenController self_ ) { controller = self_; }

			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					controller.resettingCareer = false;
					break;
				default:
					controller.resetGame( );
					controller.goBack( );
					return Yield( 2, new WaitForSeconds( (float)2 ) );
				}
				YieldDefault( 1 );
				return false;
			}
		}

	}

	/// <summary>
	/// Crowd applause sequence: the first step picks a tier and a loudness and waits a random
	/// delay, then one of cases 2 to 10 plays the claps.
	/// </summary>
	[Serializable]
	internal sealed class fc : GenericGenerator<WaitForSeconds> {
		internal mainScreenController controller;
		public fc( mainScreenController self_ ) { controller = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new ApplauseEnumerator(controller); }

		[Serializable]
		internal sealed class ApplauseEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal int clapChoice;
			internal float roll;
			internal int selectedClap;
			internal mainScreenController controller;
			public ApplauseEnumerator( mainScreenController self_ ) { controller = self_; }

			/// <summary>
			/// Tiers come from tournamentIndex: 1, 2 or 101 use cases 2 to 4 after 0.3 to 1.0 s;
			/// 11, 12 or 102 use 5 to 7 after 0.2 to 0.9 s; 21 to 24 or 103 use 8 to 10 after 0.1
			/// to 0.4 s; any other index plays nothing.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					clapChoice = 0;
					roll = 0;
					// Each of five 0.2-wide bins picks a choice; choice 4 matches no branch and
					// plays nothing, and a roll of exactly 1 leaves the choice at 0.
					roll = UnityEngine.Random.value;
					if ( roll < 0.2f ) clapChoice = 0;
					else if ( roll < 0.4f ) clapChoice = 1;
					else if ( roll < 0.6f ) clapChoice = 2;
					else if ( roll < 0.8f ) clapChoice = 3;
					else if ( roll < 1f ) clapChoice = 4;
					// Choice 0 starts claps1 as a coroutine while claps2 and claps3 are plain
					// calls; choice 2 layers claps1 and claps2.
					selectedClap = clapChoice;
					if ( selectedClap == 0 ) controller.StartCoroutine_Auto( controller.claps1( ) );
					else if ( selectedClap == 1 ) controller.claps2( );
					else if ( selectedClap == 2 )
					{
						controller.StartCoroutine_Auto( controller.claps1( ) );
						controller.claps2( );
					}
					else if ( selectedClap == 3 ) controller.claps3( );
					break;
				case 3:
					// tournamentRound 3, the round whose win sets playerWinsTournament in the
					// match-win sequence, gets different clap sets in cases 3, 4, 6, 7 and 10.
					if ( controller.tournamentRound == 3 ) controller.claps4( );
					else controller.claps3( );
					break;
				case 4:
					if ( controller.tournamentRound == 3 ) controller.claps5( );
					else
					{
						controller.claps2( );
						controller.claps3( );
					}
					break;
				case 5:
					// The second draw is fresh, so stadiumClaps1, 2 and 3 play with odds of about
					// 50%, 45% and 5%.
					if ( UnityEngine.Random.value < 0.5f ) controller.stadiumClaps1( );
					else if ( UnityEngine.Random.value < 0.9f ) controller.stadiumClaps2( );
					else controller.stadiumClaps3( );
					break;
				case 6:
					if ( controller.tournamentRound == 3 )
					{
						controller.stadiumClaps2( );
						controller.stadiumClaps4( );
					}
					else controller.stadiumClaps4( );
					break;
				case 7:
					if ( controller.tournamentRound == 3 ) controller.stadiumClaps5( );
					else
					{
						controller.stadiumClaps4( );
						controller.stadiumClaps3( );
					}
					break;
				case 8:
					if ( UnityEngine.Random.value < 0.5f ) controller.proClaps2( );
					else controller.proClaps3( );
					break;
				case 9:
					if ( UnityEngine.Random.value < 0.5f )
					{
						controller.proClaps2( );
						controller.proClaps1( );
					}
					else
					{
						controller.proClaps2( );
						controller.proClaps6( );
					}
					break;
				case 10:
					if ( controller.tournamentRound == 3 )
					{
						if ( UnityEngine.Random.value < 0.5f )
						{
							controller.proClaps4( );
							controller.proClaps1( );
						}
						else
						{
							controller.proClaps5( );
							controller.proClaps6( );
						}
					}
					else controller.proClaps5( );
					break;
				default:
					if ( controller.tournamentIndex == 1  ||  controller.tournamentIndex == 2  ||  controller.tournamentIndex == 101 )
					{
						// Within a tier the quietest case plays unless there is a rally of 7 or
						// more hits outside a match launch, game over, or a net winner; the
						// loudest case then needs 15 hits or game over, and in the two higher
						// tiers a net winner too. Example: tournamentIndex 12, 9 hits and no
						// launch give case 6.
						if (  ( controller.numHits >= 7  &&  !controller.matchLaunch )  ||  controller.gameOver  ||  controller.hitNetWinner )
						{
							if (  ( controller.numHits >= 15 )  ||  controller.gameOver )
								return Yield( 4, new WaitForSeconds( 0.3f + UnityEngine.Random.value * 0.7f ) );
							return Yield( 3, new WaitForSeconds( 0.3f + UnityEngine.Random.value * 0.7f ) );
						}
						return Yield( 2, new WaitForSeconds( 0.3f + UnityEngine.Random.value * 0.7f ) );
					}
					if ( controller.tournamentIndex == 11  ||  controller.tournamentIndex == 12  ||  controller.tournamentIndex == 102 )
					{
						if (  ( controller.numHits >= 7  &&  !controller.matchLaunch )  ||  controller.gameOver  ||  controller.hitNetWinner )
						{
							if (  ( controller.numHits >= 15 )  ||  controller.hitNetWinner  ||  controller.gameOver )
								return Yield( 7, new WaitForSeconds( 0.2f + UnityEngine.Random.value * 0.7f ) );
							return Yield( 6, new WaitForSeconds( 0.2f + UnityEngine.Random.value * 0.7f ) );
						}
						return Yield( 5, new WaitForSeconds( 0.2f + UnityEngine.Random.value * 0.7f ) );
					}
					if ( controller.tournamentIndex == 21  ||  controller.tournamentIndex == 22  ||  controller.tournamentIndex == 23  ||  controller.tournamentIndex == 24  ||  controller.tournamentIndex == 103 )
					{
						if (  ( controller.numHits >= 7  &&  !controller.matchLaunch )  ||  controller.gameOver  ||  controller.hitNetWinner )
						{
							if (  ( controller.numHits >= 15 )  ||  controller.hitNetWinner  ||  controller.gameOver )
								return Yield( 10, new WaitForSeconds( 0.1f + UnityEngine.Random.value * 0.3f ) );
							return Yield( 9, new WaitForSeconds( 0.1f + UnityEngine.Random.value * 0.3f ) );
						}
						return Yield( 8, new WaitForSeconds( 0.1f + UnityEngine.Random.value * 0.3f ) );
					}
					break;
				}
				// matchLaunch is cleared after whichever clap case ran, and also when no tier
				// matched.
				controller.matchLaunch = false;
				YieldDefault( 1 );
				return false;
			}
		}

	}

	/// <summary>
	/// Match-won sequence: round 100 celebrates and offers a replay; tournament rounds advance the
	/// draw, rank and save, waiting 3 s on a celebration before moving on.
	/// </summary>
	[Serializable]
	internal sealed class fg : GenericGenerator<WaitForSeconds> {
		internal mainScreenController controller;
		public fg( mainScreenController self_ ) { controller = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new PlayerWinsMatchEnumerator(controller); }

		[Serializable]
		internal sealed class PlayerWinsMatchEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal mainScreenController controller;
			public PlayerWinsMatchEnumerator( mainScreenController self_ ) { controller = self_; }

			/// <summary>
			/// After the default step, the state chosen from the new tournamentRound decides what
			/// runs 3 s later: 2 fills the semifinals, 3 the final, 4 ends the tournament, and 5
			/// requests a replay.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					// Each of the three semifinal slots takes one of a pair of draw slots on a
					// coin flip.
					if ( UnityEngine.Random.value > 0.5f ) controller.semifinalSlot2AI = controller.drawSlot3AI;
					else controller.semifinalSlot2AI = controller.drawSlot4AI;
					if ( UnityEngine.Random.value > 0.5f ) controller.semifinalSlot3AI = controller.drawSlot5AI;
					else controller.semifinalSlot3AI = controller.drawSlot6AI;
					if ( UnityEngine.Random.value > 0.5f ) controller.semifinalSlot4AI = controller.drawSlot7AI;
					else controller.semifinalSlot4AI = controller.drawSlot8AI;
					// Each advancing case sets transitionIndex to the same value before starting
					// transitionManager, then falls through to the score reset and save below.
					controller.transitionIndex = 1007;
					controller.StartCoroutine_Auto( controller.transitionManager( ) );
					break;
				case 3:
					if ( UnityEngine.Random.value > 0.5f ) controller.finalSlot2AI = controller.semifinalSlot3AI;
					else controller.finalSlot2AI = controller.semifinalSlot4AI;
					controller.transitionIndex = 1007;
					controller.StartCoroutine_Auto( controller.transitionManager( ) );
					break;
				case 4:
					// A third win, with tournamentRound now 4, clears the tournament flag and
					// round before the transition.
					controller.isTournamentGoingIndex = 0;
					controller.tournamentRound = 0;
					controller.transitionIndex = 1007;
					controller.StartCoroutine_Auto( controller.transitionManager( ) );
					break;
				case 5:
					controller.invokeReplayMatchRequest( );
					// The replay branch returns here, so it skips the alert check, score reset and
					// save below.
					YieldDefault( 1 );
					return false;
				default:
					controller.bringInAd( );
					controller.optionsSpriteHiRes.SetActiveRecursively( false );
					// Round 100 is handled apart from the tournament: no ranking change, no round
					// increment and no challenge reset.
					if ( controller.tournamentRound == 100 )
					{
						controller.playerJustWon = true;
						controller.gameOver = true;
						controller.StartCoroutine_Auto( controller.applause( ) );
						controller.isMatchGoingIndex = 0;
						controller.playerLookAround2.speed = (float)1;
						controller.playerLookAround2.time = (float)1;
						controller.playerLookAround2.layer = 1;
						controller.animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopAll );
						// The celebration clip is limited to the two shoulder transforms and
						// layered above the look-around on layer 1, so both blend.
						controller.playerCelebrate1.AddMixingTransform( controller.playerLeftShoulderTransform );
						controller.playerCelebrate1.AddMixingTransform( controller.playerRightShoulderTransform );
						controller.playerCelebrate1.speed = 0.6f;
						controller.playerCelebrate1.time = (float)1;
						controller.playerCelebrate1.layer = 2;
						controller.animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopAll );
						// The hint shows once per didShowDifficultyAlert: a margin of 4 or more
						// games, such as 6 to 2, triggers it.
						if (  ( checked( controller.playerGameScore - controller.aiGameScore ) ) >= 4  &&  controller.didShowDifficultyAlert == false  )
						{
							EtceteraAndroid.showAlert ("Nice win!", "If you find the game too easy, try adjusting 'difficulty' and 'run mode' settings.", "OK");
							controller.didShowDifficultyAlert = true;
						}
						// Waits 3 s on the celebration before case 5 asks for a replay.
						return Yield( 5, new WaitForSeconds( (float)3 ) );
					}

					// Challenges are refilled to 3 after each tournament win, as after a
					// tournament loss.
					controller.playerChallenges = 3;
					controller.playerJustWon = true;
					// gameOver is set before applause starts; the applause enumerator in this file
					// treats gameOver as a reason for its loudest case.
					controller.gameOver = true;
					controller.StartCoroutine_Auto( controller.applause( ) );
					controller.isMatchGoingIndex = 0;
					// tournamentRound is raised before the branches below, so winning round 1
					// leads to the round-2 celebration and semifinal draw, round 2 to the final,
					// and round 3 to the tournament win.
					controller.tournamentRound = checked( controller.tournamentRound + 1 );
					controller.accolades( );
					controller.increaseRanking( );
					if ( controller.tournamentRound == 2 )
					{
						controller.playerLookAround2.speed = (float)1;
						controller.playerLookAround2.time = (float)1;
						controller.playerLookAround2.layer = 1;
						controller.animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopAll );
						controller.playerCelebrate1.AddMixingTransform( controller.playerLeftShoulderTransform );
						controller.playerCelebrate1.AddMixingTransform( controller.playerRightShoulderTransform );
						controller.playerCelebrate1.speed = 0.6f;
						controller.playerCelebrate1.time = (float)1;
						controller.playerCelebrate1.layer = 2;
						controller.animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopAll );
						return Yield( 2, new WaitForSeconds( (float)3 ) );
					}
					if ( controller.tournamentRound == 3 )
					{
						controller.playerLookAround2.speed = (float)1;
						controller.playerLookAround2.time = (float)1;
						controller.playerLookAround2.layer = 1;
						controller.animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopAll );
						controller.playerCelebrate1.AddMixingTransform( controller.playerLeftShoulderTransform );
						controller.playerCelebrate1.AddMixingTransform( controller.playerRightShoulderTransform );
						controller.playerCelebrate1.speed = 0.6f;
						controller.playerCelebrate1.time = (float)1;
						controller.playerCelebrate1.layer = 2;
						controller.animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopAll );
						return Yield( 3, new WaitForSeconds( (float)3 ) );
					}
					if ( controller.tournamentRound == 4 )
					{
						controller.playerWinsTournament = true;
						controller.playerLookAround2.speed = (float)1;
						controller.playerLookAround2.time = (float)1;
						controller.playerLookAround2.layer = 1;
						controller.animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopAll );
						controller.playerCelebrate1.AddMixingTransform( controller.playerLeftShoulderTransform );
						controller.playerCelebrate1.AddMixingTransform( controller.playerRightShoulderTransform );
						controller.playerCelebrate1.speed = 0.6f;
						controller.playerCelebrate1.time = (float)1;
						controller.playerCelebrate1.layer = 2;
						controller.animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopAll );
						return Yield( 4, new WaitForSeconds( (float)3 ) );
					}
					// Any other round after the increment skips the celebration and goes straight
					// to the alert check, score reset and save.
					break;
				}
				// This check also runs for cases 2 to 4, three seconds after the win, before the
				// scores are cleared.
				if (  ( checked( controller.playerGameScore - controller.aiGameScore ) ) >= 4  &&  controller.didShowDifficultyAlert == false  )
				{
					EtceteraAndroid.showAlert ("Nice win!", "If you are finding the game too easy, try adjusting 'difficulty' and 'run mode' settings.", "OK");
					controller.didShowDifficultyAlert = true;
				}
				// Game scores are zeroed only after the margin check above has read them.
				controller.playerGameScore = 0;
				controller.aiGameScore = 0;
				controller.saveGame( );
				YieldDefault( 1 );
				return false;
			}
		}

	}

	/// <summary>
	/// Match-lost sequence: round 100 goes to a replay request after 3 s; otherwise the ranking
	/// drops, and after 3 s the tournament is cleared and saved.
	/// </summary>
	[Serializable]
	internal sealed class fi : GenericGenerator<WaitForSeconds> {
		internal mainScreenController controller;
		public fi( mainScreenController self_ ) { controller = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new PlayerLosesMatchEnumerator(controller); }

		[Serializable]
		internal sealed class PlayerLosesMatchEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal mainScreenController controller;
			public PlayerLosesMatchEnumerator( mainScreenController self_ ) { controller = self_; }

			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					// Losing ends the tournament: the round and the going flag return to 0 before
					// the transition and save.
					controller.isTournamentGoingIndex = 0;
					controller.tournamentRound = 0;
					controller.transitionIndex = 1007;
					controller.StartCoroutine_Auto( controller.transitionManager( ) );
					controller.saveGame();
					break;
				case 3:
					controller.invokeReplayMatchRequest();
					break;
				default:
					controller.optionsSpriteHiRes.SetActiveRecursively( false );
					// For round 100 there is no ranking change, challenge reset or save.
					if ( controller.tournamentRound == 100 )
					{
						controller.gameOver = true;
						controller.StartCoroutine_Auto( controller.applause( ) );
						controller.isMatchGoingIndex = 0;
						return Yield( 3, new WaitForSeconds( (float)3 ) );
					}

					controller.playerChallenges = 3;
					controller.gameOver = true;
					controller.StartCoroutine_Auto( controller.applause( ) );
					controller.isMatchGoingIndex = 0;
					controller.decreaseRanking( );
					// The ranking drops at once; the tournament itself is cleared 3 s later in
					// case 2.
					return Yield( 2, new WaitForSeconds( (float)3 ) );
				}
				YieldDefault( 1 );
				return false;
			}
		}

	}

	[Serializable]
	internal sealed partial class fm : GenericGenerator<WaitForSeconds> {
		internal mainScreenController vd;
		public fm( mainScreenController self_ ) { vd = self_; }
		public override IEnumerator<WaitForSeconds> GetEnumerator() { return new fn(vd); }

		[Serializable]
		internal sealed partial class fn : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal mainScreenController ve;
			public fn( mainScreenController self_ ) { ve = self_; }
		}

	}

	/// <summary>
	/// Sets up the serve drill: takes the AI out of play, resets the counters and targets, shows
	/// the localized goal, then places the player for a deuce serve; trainingOn is set only after
	/// that placement.
	/// </summary>
	public virtual void intializePlayerServeTraining()
	{
		// The options sprite is shown for the drill and hidden again by both the success and
		// failure paths.
		optionsSpriteHiRes.SetActiveRecursively(true);
		trainingSuccess = false;
		trainingOn = false;
		pointEnded = false;
		aiHaveStrategy = false;
		// y -200 puts the AI and its collider far below the court, out of play while the player
		// serves alone.
		simpleAItransform.position = new Vector3(34, -200, 8.6f);
		AIcolliderTransform.position = new Vector3(34, -200, 8.6f);
		aiMovementIndex = 0;
		aiIdleAfterStroke();
		if (aiRacquetPrepped)
			animationTargetAI.Stop();
		aiRacquetPrepped = false;
		resetAIstrokes();
		aiStrokeComplete = false;
		clearText();
		// ten serves, from the deuce court first: the first targets are in the deuce box
		numServes = 10;
		// currentTarget 1 with only serveTarget1 shown fits switchServeTarget's rule that
		// numServes of 5 or more uses targets 1 to 3.
		numTargets = 0;
		currentTarget = 1;
		serveTarget1.SetActiveRecursively(true);
		serveTarget2.SetActiveRecursively(false);
		serveTarget3.SetActiveRecursively(false);
		serveTarget4.SetActiveRecursively(false);
		serveTarget5.SetActiveRecursively(false);
		serveTarget6.SetActiveRecursively(false);
		speedTimerEnabled = false;
		countdownToStart = false;
		// Languages 0, 3, 5 and 6 show the goal as text, the last three on two lines with
		// lineSpacing 0.5; 1, 2 and 4 empty it and place a localized prefab scaled by screenWidth
		// / 1000.
		if (languageIndex == 0)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 145 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Hit 5 targets with 10 serves.").ToString();
		}
		else if (languageIndex == 1)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("").ToString();
			// The instance is kept in serveTrainingText, which both the success and failure paths
			// destroy.
			serveTrainingText = (GameObject)Instantiate(Resources.Load("serveTrainingTextJapanese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			serveTrainingText.transform.localScale = new Vector3(0.45f * screenWidth / 1000, 0.45f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 2)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("").ToString();
			serveTrainingText = (GameObject)Instantiate(Resources.Load("serveTrainingTextKorean"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.94f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			serveTrainingText.transform.localScale = new Vector3(0.5f * screenWidth / 1000, 0.5f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 3)
		{
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Touchez 5 cibles \navec 10 services.").ToString();
		}
		else if (languageIndex == 4)
		{
			messageToUser2.guiText.pixelOffset = new Vector2(87 / resolutionFactorWidth, -148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("").ToString();
			serveTrainingText = (GameObject)Instantiate(Resources.Load("serveTrainingTextChinese"), new Vector3(GUIcamera.transform.localPosition.x - screenAspectFactor * 0.11f * screenWidth, GUIcamera.transform.localPosition.y + 0.925f * screenWidth, 10), Quaternion.Euler(0, 0, 0));
			serveTrainingText.transform.localScale = new Vector3(0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
		}
		else if (languageIndex == 5)
		{
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 152 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Acierta 5 objetivos \ncon 10 saques.").ToString();
		}
		else if (languageIndex == 6)
		{
			messageToUser2.guiText.lineSpacing = 0.5f;
			messageToUser2.guiText.pixelOffset = new Vector2(-15 / resolutionFactorWidth, 148 / resolutionFactorHeight);
			messageToUser2.guiText.text = ("Triff 5 Zielpunkte \nmit 10 Aufschlagen.").ToString();
		}
		messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, -145 / resolutionFactorHeight);
		// With numTargets just zeroed this reads 5 targets / 10 serves, the format
		// switchServeTarget rewrites after each hit.
		messageToUser.guiText.text = (5 - numTargets) + " targets / " + numServes + " serves";
		playerServeTrainingDuece();
		trainingOn = true;
		gameOver = false;
	}
	/// <summary>
	/// Places the player for a deuce training serve (index 0) and resets only the player's side,
	/// leaving the AI where the drill setup put it.
	/// </summary>
	public virtual void playerServeTrainingDuece()
	{
		topspinOverride = false;
		renderLineEnabled = false;
		StartCoroutine(hideLine());
		stopRunning = false;
		ace = false;
		smashIt = false;
		needAutoTap = false;
		sendToMidCourt = false;
		StartCoroutine(stopPowerMeter());
		faceOpponent = false;
		assistedRun = false;
		foostepsAudio.audio.Stop();
		playerLostPoint = false;
		playerOverhead = false;
		destroyBallTimer = 0;
		startDestroyBallTimer = false;
		forceDestroyBall = false;
		serveCalledOut = false;
		serveIn = false;
		// needServeCall stays false here, where the match setups set it true.
		needServeCall = false;
		// Clearing these two flags re-arms switchServeTarget, whose guard ignores hits while
		// either is set.
		serveTrainingBounced = false;
		targetTriggerred = false;
		doubleCheckedStroke = false;
		playerDidntReach = false;
		playerMovementOverride = false;
		playerStretched = false;
		is2Fingers = false;
		isSlice = false;
		isLob = false;
		isDropshot = false;
		// Index 0 makes autoServe treat this as a player serve aimed at oppIndex1Transform.
		playerPositionsIndex = 0;
		windingUp = false;
		netCord = false;
		netHit = false;
		served = false;
		animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
		playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, playerDeucePositionZ.z);
		// The tap plane is placed at the player's spot 0.5 up, as in the match serve setups.
		tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, playerDeucePositionZ.z);
		serveMode = true;
		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 90;
		playerCharacterTransform.localEulerAngles = playerAngles;
		tossed = false;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
		playerDistanceFromBall = 1000;
		playerMovementIndex = 0;
		resetPlayerStrokes();
		playerStrokeComplete = false;
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		if (controlsIndex == 0)
		{
			flatShotButton.SetActiveRecursively(true);
			preventDpad = false;
			dPadDirVector = Vector2.zero;
		}
		if (controlsIndex == 1 || controlsIndex == 2)
		{
			moveRightButtonHiRes.SetActiveRecursively(true);
			moveLeftButtonHiRes.SetActiveRecursively(true);
		}
	}
	/// <summary>
	/// Ad-court twin of the deuce training setup: index 1 and playerAdPositionZ, otherwise the same
	/// resets.
	/// </summary>
	public virtual void playerServeTrainingAd()
	{
		topspinOverride = false;
		renderLineEnabled = false;
		StartCoroutine(hideLine());
		stopRunning = false;
		ace = false;
		smashIt = false;
		needAutoTap = false;
		sendToMidCourt = false;
		StartCoroutine(stopPowerMeter());
		faceOpponent = false;
		assistedRun = false;
		foostepsAudio.audio.Stop();
		playerLostPoint = false;
		playerOverhead = false;
		destroyBallTimer = 0;
		startDestroyBallTimer = false;
		forceDestroyBall = false;
		serveCalledOut = false;
		serveIn = false;
		needServeCall = false;
		serveTrainingBounced = false;
		targetTriggerred = false;
		doubleCheckedStroke = false;
		playerDidntReach = false;
		playerMovementOverride = false;
		playerStretched = false;
		is2Fingers = false;
		isSlice = false;
		isLob = false;
		isDropshot = false;
		playerPositionsIndex = 1;
		windingUp = false;
		netCord = false;
		netHit = false;
		served = false;
		animationTarget.CrossFade("serveIdle", 0.2f, PlayMode.StopAll);
		playerCharacterTransform.position = new Vector3(-34.6f, 0.1f, playerAdPositionZ.z);
		tapPlaneTransform.position = new Vector3(-34.6f, 0.5f, playerAdPositionZ.z);
		serveMode = true;
		Vector3 playerAngles = playerCharacterTransform.localEulerAngles;
		playerAngles.y = 90;
		playerCharacterTransform.localEulerAngles = playerAngles;
		tossed = false;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
		playerRacquetTransform.localPosition = new Vector3(0.282f, -0.286f, 0.141f);
		playerRacquetTransform.localEulerAngles = new Vector3(2.72f, 169.7f, 99.5f);
		playerDistanceFromBall = 1000;
		playerMovementIndex = 0;
		resetPlayerStrokes();
		playerStrokeComplete = false;
		playerBallLandingTransform.position = playerCharacterTransform.position + new Vector3(0, 0.5f, 0);
		playerCoarseMoveTarget = playerBallLandingTransform.position;
		courtTapLocation = playerCharacterTransform.position;
		if (controlsIndex == 0)
		{
			flatShotButton.SetActiveRecursively(true);
			preventDpad = false;
			dPadDirVector = Vector2.zero;
		}
		if (controlsIndex == 1 || controlsIndex == 2)
		{
			moveRightButtonHiRes.SetActiveRecursively(true);
			moveLeftButtonHiRes.SetActiveRecursively(true);
		}
	}
	/// <summary>
	/// Ends a failed drill: hides targets and hints, shows a localized try-again sprite, turns
	/// training off and shows the yes and no buttons.
	/// </summary>
	public virtual void serveTrainingFailure()
	{
		gameOver = true;
		clearText();
		serveTarget1.SetActiveRecursively(false);
		serveTarget2.SetActiveRecursively(false);
		serveTarget3.SetActiveRecursively(false);
		serveTarget4.SetActiveRecursively(false);
		serveTarget5.SetActiveRecursively(false);
		serveTarget6.SetActiveRecursively(false);
		// Destroying each hint object matches the success path, so neither ending leaves training
		// text behind.
		Destroy(tapTheCourtText);
		Destroy(levelUpText);
		Destroy(trainingTipText);
		Destroy(trainingTipTextB);
		Destroy(swipeAtPinsText);
		Destroy(curvedSwipeText);
		Destroy(serveTrainingText);
		Destroy(keepBallInText);
		if (languageIndex == 0)
		{
			// The sprite is created at a fixed point, then moved to the GUI camera's height plus
			// 0.35 times screenWidth; scale 1.1 times screenWidth / 1000 gives 0.88 on an 800-wide
			// screen.
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSprite"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 1)
		{
			// Languages 1, 2 and 4 also empty messageToUser, which the other languages leave as it
			// is.
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = ("").ToString();
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 2)
		{
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = ("").ToString();
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 3)
		{
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 4)
		{
			messageToUser.guiText.pixelOffset = new Vector2(0 / resolutionFactorWidth, 100 / resolutionFactorHeight);
			messageToUser.guiText.text = ("").ToString();
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 5)
		{
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteSpanish"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		else if (languageIndex == 6)
		{
			tryAgainSprite = (GameObject)Instantiate(Resources.Load("tryAgainSpriteGerman"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
			tryAgainSprite.transform.localScale = new Vector3(1.1f * screenWidth / 1000, 1.1f * screenWidth / 1000, 1);
			tryAgainSprite.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		// Training and its timer are switched off before the yes and no buttons appear, and
		// trainingFailedButtonLanguages runs last.
		speedTimerEnabled = false;
		trainingOn = false;
		trainingNoButtonHiRes.SetActiveRecursively(true);
		trainingYesButtonHiRes.SetActiveRecursively(true);
		optionsSpriteHiRes.SetActiveRecursively(false);
		trainingFailedButtonLanguages();
	}
}
