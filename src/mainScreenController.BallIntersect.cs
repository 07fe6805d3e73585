/*
 * Holds generator-based enumerators built on Boo.Lang. ballIntersect returns an enumerator whose
 * MoveNext lets two yields pass, then projects the live ball's path onto the tap plane's x to get
 * ballIntersectZ. It then moves tapPlaneTransform and courtTapLocation so the player's run target
 * sits near that crossing, with separate handling for ordinary shots, smashes, defensive lobs, net
 * cords and assisted runs. The nested fn enumerator runs a level-up sequence: it ends the session,
 * saves, removes training text and shows a localized message, then waits 1 s, plays a cheer, waits
 * 2 s and calls trainingNoFunction.
 */
using UnityEngine;




using System.Collections;
public partial class mainScreenController : MonoBehaviour
{
	internal sealed partial class fm : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{

internal sealed partial class fn : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
{
/// <summary>
/// State 1 means finished. States other than 1, 2 and 3, including the first call, fall through to
/// the level-up body below the switch, which ends by yielding a 1 s wait and moving to state 2.
/// </summary>
public override    bool MoveNext()
{
switch (_state)
{
			case 1:
				return false;
			// Runs after the 1 s wait: plays the cheer clip at pitch 1.1 and volume 0.4, then
			// yields a 2 s wait and moves to state 3.
			case 2:
				((Component)ve).audio.pitch = 1.1f;
				((Component)ve).audio.volume = 0.4f;
				((Component)ve).audio.PlayOneShot((AudioClip)Resources.Load("yeah"));
				return Yield(3, new WaitForSeconds(2f));
			case 3:
				// The last step calls trainingNoFunction and marks the enumerator finished by
				// returning false.
				ve.trainingNoFunction();
				YieldDefault(1);
				return false;
		}
		// Marks the session as over and successful, stops the point, timer, countdown and ball
		// machine, and cancels the repeating checkPins invoke before saving.
		ve.optionsSpriteHiRes.SetActiveRecursively(false);
		ve.gameOver = true;
		ve.CancelInvoke("checkPins");
		ve.pointOn = false;
		ve.pointEnded = true;
		ve.speedTimerEnabled = false;
		ve.countdownToStart = false;
		ve.ballMachineEnabled = false;
		ve.trainingSuccess = true;
		ve.playerPowerSkill = 1;
		// playerPowerSkill is set before saveGame, so the saved data holds the new value.
		ve.saveGame();
		((Component)ve).audio.pitch = 1.1f;
		((Component)ve).audio.volume = 0.9f;
		((Component)ve).audio.PlayOneShot((AudioClip)Resources.Load("success_playful_22"));
		// Removes every training prompt object before the level-up text appears.
		Object.Destroy((Object)ve.tapTheCourtText);
		Object.Destroy((Object)ve.levelUpText);
		Object.Destroy((Object)ve.trainingTipText);
		Object.Destroy((Object)ve.trainingTipTextB);
		Object.Destroy((Object)ve.swipeAtPinsText);
		Object.Destroy((Object)ve.curvedSwipeText);
		Object.Destroy((Object)ve.serveTrainingText);
		Object.Destroy((Object)ve.keepBallInText);
		ve.clearText();
		// Languages 0, 3, 5 and 6 show the message as GUI text. Languages 1, 2 and 4 blank the GUI
		// text and instantiate a language-specific text prefab instead. Any other languageIndex
		// shows no message.
		if (ve.languageIndex == 0)
		{
			// The offset is divided by the resolution factors, so the 100-pixel shift scales with
			// the screen.
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = "Level Up!".ToString();
		}
		else if (ve.languageIndex == 1)
		{
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = string.Empty.ToString();
			// The prefab is placed relative to the GUI camera's local position. Its x is pulled
			// left by screenAspectFactor × 1% of screenWidth and its y is raised by 0.8 ×
			// screenWidth, at z 10.
			ve.levelUpText = (GameObject)Object.Instantiate(Resources.Load("levelUpTextJapanese"), new Vector3(ve.GUIcamera.transform.localPosition.x - ve.screenAspectFactor * 0.01f * (float)ve.screenWidth, ve.GUIcamera.transform.localPosition.y + 0.8f * (float)ve.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
			// Scale is proportional to screen width: with screenWidth 1000 this gives 0.45 in x
			// and y.
			ve.levelUpText.transform.localScale = new Vector3(0.45f * (float)ve.screenWidth / 1000f, 0.45f * (float)ve.screenWidth / 1000f, 1f);
		}
		else if (ve.languageIndex == 2)
		{
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = string.Empty.ToString();
			ve.levelUpText = (GameObject)Object.Instantiate(Resources.Load("levelUpTextKorean"), new Vector3(ve.GUIcamera.transform.localPosition.x - ve.screenAspectFactor * 0.01f * (float)ve.screenWidth, ve.GUIcamera.transform.localPosition.y + 0.8f * (float)ve.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
			ve.levelUpText.transform.localScale = new Vector3(0.6f * (float)ve.screenWidth / 1000f, 0.6f * (float)ve.screenWidth / 1000f, 1f);
		}
		else if (ve.languageIndex == 3)
		{
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = "Passez au niveau superieur!".ToString();
		}
		else if (ve.languageIndex == 4)
		{
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = string.Empty.ToString();
			ve.levelUpText = (GameObject)Object.Instantiate(Resources.Load("levelUpTextChinese"), new Vector3(ve.GUIcamera.transform.localPosition.x - ve.screenAspectFactor * 0.01f * (float)ve.screenWidth, ve.GUIcamera.transform.localPosition.y + 0.8f * (float)ve.screenWidth, 10f), Quaternion.Euler(0f, 0f, 0f));
			ve.levelUpText.transform.localScale = new Vector3(0.65f * (float)ve.screenWidth / 1000f, 0.65f * (float)ve.screenWidth / 1000f, 1f);
		}
		else if (ve.languageIndex == 5)
		{
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = "Sube de nivel!".ToString();
		}
		else if (ve.languageIndex == 6)
		{
			ve.messageToUser.guiText.pixelOffset = new Vector2(0f / ve.resolutionFactorWidth, 100f / ve.resolutionFactorHeight);
			ve.messageToUser.guiText.text = "Steig auf!".ToString();
		}
		ve.speedTimerEnabled = false;
		// Configures playerLevelUp on layer 2 at speed 0.8, rewound to the start, before
		// crossfading to the rallying clip over 0.4 s.
		ve.playerLevelUp.layer = 2;
		ve.playerLevelUp.speed = 0.8f;
		ve.playerLevelUp.time = 0f;
		ve.animationTarget.CrossFade("rallying_1", 0.4f, PlayMode.StopSameLayer);
		return Yield(2, new WaitForSeconds(1f));
}
}


	}
	/// <summary>
	/// Each call returns a new generator bound to this controller.
	/// </summary>
	public virtual IEnumerator ballIntersect(){ return new fo(this).GetEnumerator(); }

		[System.Serializable]
	internal sealed class fo : Boo.Lang.GenericGenerator<object>
	{
		internal mainScreenController controller;

		public fo(mainScreenController self_)
		{
			controller = self_;
		}

		public override System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			// A fresh AutoTapEnumerator is created per enumeration, so its state and cached
			// positions never carry over between runs.
			return new AutoTapEnumerator(controller);
		}

		[System.Serializable]
internal sealed class AutoTapEnumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
{
	/// <summary>
	/// Tap-plane position saved before any adjustment; it is restored when the adjusted move is too
	/// small, too large or leaves the z limits.
	/// </summary>
	internal Vector3 startTapPosition;

	/// <summary>
	/// Distance the adjustments moved the tap plane; the restore check tests it against 2 and 100.
	/// </summary>
	internal float tapMoveDistance;

	/// <summary>
	/// Only cleared in this enumerator, alongside controller.assistedRun.
	/// </summary>
	internal bool assistedRunPending;

	internal float aheadZ;

	internal Vector3 aheadPosition;

	internal float behindZ;

	internal Vector3 behindPosition;

	internal float markerLowZ;

	internal Vector3 markerLowPosition;

	internal float markerHighZ;

	internal Vector3 markerHighPosition;

	internal float restoredZ;

	internal Vector3 restoredPosition;

	internal float smashForehandZ;

	internal Vector3 smashForehandPosition;

	internal float smashBackhandZ;

	internal Vector3 smashBackhandPosition;

	internal float overheadZ;

	internal Vector3 overheadPosition;

	internal float fastBallX;

	internal Vector3 fastBallPosition;

	internal float slowBallX;

	internal Vector3 slowBallPosition;

	internal int minX;

	internal Vector3 minXPosition;

	internal float maxX;

	internal Vector3 maxXPosition;

	internal float lobX;

	internal Vector3 lobXPosition;

	internal float lobZ;

	internal Vector3 lobZPosition;

	internal float lobMaxX;

	internal Vector3 lobMaxXPosition;

	internal float netCordZ;

	internal Vector3 netCordPosition;

	internal float netCordFastX;

	internal Vector3 netCordFastPosition;

	internal float netCordSlowX;

	internal Vector3 netCordSlowPosition;

	internal int netCordMinX;

	internal Vector3 netCordMinXPosition;

	internal float netCordMaxX;

	internal Vector3 netCordMaxXPosition;

	internal float assistedAheadZ;

	internal Vector3 assistedAheadPosition;

	internal float assistedBehindZ;

	internal Vector3 assistedBehindPosition;

	internal float assistedFastX;

	internal Vector3 assistedFastPosition;

	internal float assistedSlowX;

	internal Vector3 assistedSlowPosition;

	internal int assistedMinX;

	internal Vector3 assistedMinXPosition;

	internal float assistedMaxX;

	internal Vector3 assistedMaxXPosition;

	internal mainScreenController controller;

	public AutoTapEnumerator(mainScreenController self_)
	{
		controller = self_;
	}

	/// <summary>
	/// The first call and the call in state 2 each return through YieldDefault, so the body below
	/// the switch runs once, on the third MoveNext, and then finishes in state 1.
	/// </summary>
	public override    bool MoveNext()
    {
        switch (_state)
        {
				case 1:
					return false;
				case 2:
					return YieldDefault(3);
				case 3:
					break;
				default:
					return YieldDefault(2);
			}
			// Nothing is moved unless tennisBall1 is active.
			if (controller.tennisBall1Active)
			{
				// The ball's flight in the x–z plane is taken as the line x = m2·z + b2 through
				// the ball and its landing point; ballIntersectZ is the z where that line meets x
				// = b1, the tap plane's x. Worked case: ball at (x −10, z 2), landing at (x −30, z
				// 6), tap plane x −20 gives m2 = −5, b2 = 0 and ballIntersectZ = −(0 + 20)/−5 = 4.
				controller.b1 = controller.tapPlaneTransform.position.x;
				controller.m2 = (controller.playerBallLandingTransform.position.x - controller.tennisBall1Transform.position.x) / (controller.playerBallLandingTransform.position.z - controller.tennisBall1Transform.position.z);
				controller.b2 = controller.tennisBall1Transform.position.x - controller.m2 * controller.tennisBall1Transform.position.z;
				controller.ballIntersectZ = (0f - (controller.b2 - controller.b1)) / controller.m2;
				// A crossing within 0.05 of centre is snapped to 0, and a NaN result also fails
				// this test and becomes 0. Crossings beyond ±30 become infinities, which are then
				// replaced just below.
				if (!(Mathf.Abs(controller.ballIntersectZ) >= 0.05f))
				{
					controller.ballIntersectZ = 0;
				}
				else if (!(controller.ballIntersectZ <= 30f))
				{
					controller.ballIntersectZ = float.PositiveInfinity;
				}
				else if (!(controller.ballIntersectZ >= -30f))
				{
					controller.ballIntersectZ = float.NegativeInfinity;
				}
				// An out-of-range crossing is placed 0.05 from the player's own z: below it for a
				// forehand, above it for a backhand.
				if (controller.ballIntersectZ == float.PositiveInfinity)
				{
					if (controller.playerHitForehand)
					{
						controller.ballIntersectZ = controller.playerCharacterTransform.position.z - 0.05f;
					}
					else
					{
						controller.ballIntersectZ = controller.playerCharacterTransform.position.z + 0.05f;
					}
				}
				else if (controller.ballIntersectZ == float.NegativeInfinity)
				{
					if (controller.playerHitForehand)
					{
						controller.ballIntersectZ = controller.playerCharacterTransform.position.z - 0.05f;
					}
					else
					{
						controller.ballIntersectZ = controller.playerCharacterTransform.position.z + 0.05f;
					}
				}
				// Normal run mode acts only after the player's stroke is complete and outside
				// training modes 1 and 2.
				if (controller.runModeIndex == 0 && controller.playerStrokeComplete && controller.trainingIndex != 1 && controller.trainingIndex != 2)
				{
					startTapPosition = default(Vector3);
					tapMoveDistance = 0f;
					startTapPosition = controller.tapPlaneTransform.position;
					if (!controller.netCord)
					{
						if (!controller.smashIt)
						{
							// If the player's x is below the ball marker, the tap target is put 2
							// beyond the crossing, on the side the player is coming from. A player
							// exactly at the crossing z is not moved. Otherwise the target is kept
							// within 1 of the marker's z.
							if (!(controller.playerCharacterTransform.position.x >= controller.ballMarkerPosition.x))
							{
								if (!(controller.playerCharacterTransform.position.z >= controller.ballIntersectZ))
								{
									aheadZ = controller.ballIntersectZ - 2;
									aheadPosition = controller.tapPlaneTransform.position;
									aheadPosition.z = aheadZ;
									controller.tapPlaneTransform.position = aheadPosition;
								}
								else if (!(controller.playerCharacterTransform.position.z <= controller.ballIntersectZ))
								{
									behindZ = controller.ballIntersectZ + 2;
									behindPosition = controller.tapPlaneTransform.position;
									behindPosition.z = behindZ;
									controller.tapPlaneTransform.position = behindPosition;
								}
							}
							else if (!(controller.playerCharacterTransform.position.z >= controller.ballMarkerPosition.z - 1f))
							{
								markerLowZ = controller.ballMarkerPosition.z - 1f;
								markerLowPosition = controller.tapPlaneTransform.position;
								markerLowPosition.z = markerLowZ;
								controller.tapPlaneTransform.position = markerLowPosition;
							}
							else if (!(controller.playerCharacterTransform.position.z <= controller.ballMarkerPosition.z + 1f))
							{
								markerHighZ = controller.ballMarkerPosition.z + 1f;
								markerHighPosition = controller.tapPlaneTransform.position;
								markerHighPosition.z = markerHighZ;
								controller.tapPlaneTransform.position = markerHighPosition;
							}
							controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
							// For balls with x velocity above −30, a target outside ±12 in z is
							// rejected and the original tap z is restored. Faster balls keep the
							// moved target.
							if (!(controller.tennisBall1.rigidbody.velocity.x <= -30f))
							{
								if (controller.courtTapLocation.z < -12f || !(controller.courtTapLocation.z <= 12f))
								{
									restoredZ = startTapPosition.z;
									restoredPosition = controller.tapPlaneTransform.position;
									restoredPosition.z = restoredZ;
									controller.tapPlaneTransform.position = restoredPosition;
									controller.courtTapLocation.z = startTapPosition.z;
								}
							}
						}
						else if (controller.smashIt)
						{
							// Smashes aim at the midpoint in z between the marker and the ball,
							// offset +1.5 for a forehand or −1.5 for a backhand, and unshifted for
							// an overhead. Example: marker z 4 and ball z 2 give 3, and a forehand
							// gives 4.5.
							if (!controller.playerOverhead)
							{
								if (controller.playerHitForehand)
								{
									smashForehandZ = (controller.ballMarkerPosition.z + controller.tennisBall1Transform.position.z) * 0.5f + 1.5f;
									smashForehandPosition = controller.tapPlaneTransform.position;
									smashForehandPosition.z = smashForehandZ;
									controller.tapPlaneTransform.position = smashForehandPosition;
								}
								else
								{
									smashBackhandZ = (controller.ballMarkerPosition.z + controller.tennisBall1Transform.position.z) * 0.5f - 1.5f;
									smashBackhandPosition = controller.tapPlaneTransform.position;
									smashBackhandPosition.z = smashBackhandZ;
									controller.tapPlaneTransform.position = smashBackhandPosition;
								}
							}
							else
							{
								overheadZ = (controller.ballMarkerPosition.z + controller.tennisBall1Transform.position.z) * 0.5f;
								overheadPosition = controller.tapPlaneTransform.position;
								overheadPosition.z = overheadZ;
								controller.tapPlaneTransform.position = overheadPosition;
							}
							controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
						}
						// Serve calls and smashes keep their x. Otherwise x is led past the marker
						// by 0.3 × ball x velocity when that speed exceeds 20, or by 0.1 × it when
						// slower. For example, a velocity of −25 moves the target 7.5 toward
						// negative x. The result is then clamped to [−36, 0.3].
						if (!controller.needServeCall && !controller.smashIt)
						{
							if (!(Mathf.Abs(controller.tennisBall1.rigidbody.velocity.x) <= 20f))
							{
								fastBallX = controller.ballMarkerPosition.x + 0.3f * controller.tennisBall1.rigidbody.velocity.x;
								fastBallPosition = controller.tapPlaneTransform.position;
								fastBallPosition.x = fastBallX;
								controller.tapPlaneTransform.position = fastBallPosition;
							}
							else
							{
								slowBallX = controller.ballMarkerPosition.x + 0.1f * controller.tennisBall1.rigidbody.velocity.x;
								slowBallPosition = controller.tapPlaneTransform.position;
								slowBallPosition.x = slowBallX;
								controller.tapPlaneTransform.position = slowBallPosition;
							}
							if (!(controller.tapPlaneTransform.position.x >= -36f))
							{
								minX = -36;
								minXPosition = controller.tapPlaneTransform.position;
								minXPosition.x = minX;
								controller.tapPlaneTransform.position = minXPosition;
							}
							else if (!(controller.tapPlaneTransform.position.x <= 0.3f))
							{
								maxX = 0.3f;
								maxXPosition = controller.tapPlaneTransform.position;
								maxXPosition.x = maxX;
								controller.tapPlaneTransform.position = maxXPosition;
							}
							controller.courtTapLocation.x = controller.tapPlaneTransform.position.x;
						}
						// While the AI's defensive lob is still in the air, a marker x strictly
						// between −25 and −13 turns the return into a smash. The target is set to
						// half the marker's x (−20 gives −10) at the marker's z, and x is capped
						// at 0.3.
						if (controller.isDefensiveLobAI && !controller.smashIt && !controller.playerBallBounced)
						{
							if (!(controller.ballMarkerPosition.x <= -25f) && !(controller.ballMarkerPosition.x >= -13f))
							{
								controller.smashIt = true;
								lobX = 0.5f * controller.ballMarkerPosition.x;
								lobXPosition = controller.tapPlaneTransform.position;
								lobXPosition.x = lobX;
								controller.tapPlaneTransform.position = lobXPosition;
								lobZ = controller.ballMarkerPosition.z;
								lobZPosition = controller.tapPlaneTransform.position;
								lobZPosition.z = lobZ;
								controller.tapPlaneTransform.position = lobZPosition;
								controller.courtTapLocation = controller.tapPlaneTransform.position;
							}
							if (!(controller.tapPlaneTransform.position.x <= 0.3f))
							{
								lobMaxX = 0.3f;
								lobMaxXPosition = controller.tapPlaneTransform.position;
								lobMaxXPosition.x = lobMaxX;
								controller.tapPlaneTransform.position = lobMaxXPosition;
							}
						}
						tapMoveDistance = Vector3.Distance(startTapPosition, controller.tapPlaneTransform.position);
						// Moves shorter than 2 or longer than 100 (or a NaN distance) are undone,
						// but not for lobs or smashes. Because the lob block above may have just
						// set smashIt, a new smash also keeps its target.
						if (tapMoveDistance < 2f || !(tapMoveDistance <= 100f))
						{
							if (!controller.isLobAI && !controller.smashIt)
							{
								if (!(controller.playerCharacterTransform.position.x > controller.ballMarkerPosition.x))
								{
									controller.tapPlaneTransform.position = startTapPosition;
									controller.courtTapLocation = controller.tapPlaneTransform.position;
								}
							}
						}
						// Clearing needAutoTap and assistedRun here means this adjustment is
						// applied once per request.
						controller.assistedRun = false;
						assistedRunPending = false;
						controller.needAutoTap = false;
					}
					else
					{
						// A net cord drops near the ball, so the target follows the ball's current
						// z and leads from the ball's x instead of the landing marker. It uses the
						// same 0.3 or 0.1 velocity factors and the same x limits.
						netCordZ = controller.tennisBall1Transform.position.z;
						netCordPosition = controller.tapPlaneTransform.position;
						netCordPosition.z = netCordZ;
						controller.tapPlaneTransform.position = netCordPosition;
						controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
						if (!controller.needServeCall)
						{
							if (!(Mathf.Abs(controller.tennisBall1.rigidbody.velocity.x) <= 20f))
							{
								netCordFastX = controller.tennisBall1Transform.position.x + 0.3f * controller.tennisBall1.rigidbody.velocity.x;
								netCordFastPosition = controller.tapPlaneTransform.position;
								netCordFastPosition.x = netCordFastX;
								controller.tapPlaneTransform.position = netCordFastPosition;
							}
							else
							{
								netCordSlowX = controller.tennisBall1Transform.position.x + 0.1f * controller.tennisBall1.rigidbody.velocity.x;
								netCordSlowPosition = controller.tapPlaneTransform.position;
								netCordSlowPosition.x = netCordSlowX;
								controller.tapPlaneTransform.position = netCordSlowPosition;
							}
							if (!(controller.tapPlaneTransform.position.x >= -36f))
							{
								netCordMinX = -36;
								netCordMinXPosition = controller.tapPlaneTransform.position;
								netCordMinXPosition.x = netCordMinX;
								controller.tapPlaneTransform.position = netCordMinXPosition;
							}
							else if (!(controller.tapPlaneTransform.position.x <= 0.3f))
							{
								netCordMaxX = 0.3f;
								netCordMaxXPosition = controller.tapPlaneTransform.position;
								netCordMaxXPosition.x = netCordMaxX;
								controller.tapPlaneTransform.position = netCordMaxXPosition;
							}
							controller.courtTapLocation.x = controller.tapPlaneTransform.position.x;
						}
						controller.assistedRun = false;
						assistedRunPending = false;
						controller.needAutoTap = false;
						// If the crossing lies on the other side of the player from the prepared
						// stroke while the racquet is prepped on the player's turn, the stroke is
						// swapped between forehand and backhand.
						if (controller.isPlayerTurn && controller.racquetPrepped && controller.playerHitForehand && !(controller.ballIntersectZ <= controller.playerCharacterTransform.position.z))
						{
							controller.playerHitForehand = false;
						}
						else if (controller.isPlayerTurn && controller.racquetPrepped && !controller.playerHitForehand)
						{
							if (!(controller.ballIntersectZ >= controller.playerCharacterTransform.position.z))
							{
								controller.playerHitForehand = true;
							}
						}
					}
				}
				else if (controller.runModeIndex == 1 && controller.assistedRun && !controller.netCord)
				{
					if (!(controller.tapPlaneTransform.position.x >= controller.ballMarkerPosition.x))
					{
						if (!(Mathf.Abs(controller.tapPlaneTransform.position.z - controller.ballIntersectZ) <= 1.5f))
						{
							if (!(controller.tennisBall1.rigidbody.velocity.x >= -30f))
							{
								if (!(controller.playerCharacterTransform.position.z >= controller.ballIntersectZ))
								{
									assistedAheadZ = controller.ballIntersectZ - 2;
									assistedAheadPosition = controller.tapPlaneTransform.position;
									assistedAheadPosition.z = assistedAheadZ;
									controller.tapPlaneTransform.position = assistedAheadPosition;
								}
								else if (!(controller.playerCharacterTransform.position.z <= controller.ballIntersectZ))
								{
									assistedBehindZ = controller.ballIntersectZ + 2;
									assistedBehindPosition = controller.tapPlaneTransform.position;
									assistedBehindPosition.z = assistedBehindZ;
									controller.tapPlaneTransform.position = assistedBehindPosition;
								}
							}
						}
						controller.courtTapLocation.z = controller.tapPlaneTransform.position.z;
						if (!controller.needServeCall)
						{
							if (!(Mathf.Abs(controller.tennisBall1.rigidbody.velocity.x) <= 20f))
							{
								assistedFastX = controller.ballMarkerPosition.x + 0.3f * controller.tennisBall1.rigidbody.velocity.x;
								assistedFastPosition = controller.tapPlaneTransform.position;
								assistedFastPosition.x = assistedFastX;
								controller.tapPlaneTransform.position = assistedFastPosition;
							}
							else
							{
								assistedSlowX = controller.ballMarkerPosition.x + 0.1f * controller.tennisBall1.rigidbody.velocity.x;
								assistedSlowPosition = controller.tapPlaneTransform.position;
								assistedSlowPosition.x = assistedSlowX;
								controller.tapPlaneTransform.position = assistedSlowPosition;
							}
							if (!(controller.tapPlaneTransform.position.x >= -36f))
							{
								assistedMinX = -36;
								assistedMinXPosition = controller.tapPlaneTransform.position;
								assistedMinXPosition.x = assistedMinX;
								controller.tapPlaneTransform.position = assistedMinXPosition;
							}
							else if (!(controller.tapPlaneTransform.position.x <= 0.3f))
							{
								assistedMaxX = 0.3f;
								assistedMaxXPosition = controller.tapPlaneTransform.position;
								assistedMaxXPosition.x = assistedMaxX;
								controller.tapPlaneTransform.position = assistedMaxXPosition;
							}
							controller.courtTapLocation.x = controller.tapPlaneTransform.position.x;
						}
					}
					controller.assistedRun = false;
					assistedRunPending = false;
				}
			}
			// The enumerator moves to state 1 and reports that it has finished.
			YieldDefault(1);
			return false;
        }
}
}


		[System.Serializable]
	internal sealed partial class fs : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// Stores the controller passed in, which GetEnumerator passes on to each new ft.
		/// </summary>
		internal mainScreenController xm;

		public fs(mainScreenController self_)
		{
			xm = self_;
		}

		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new ft(xm);
		}

		[System.Serializable]
internal sealed partial class ft : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
{
/// <summary>
/// Holds the controller handed over by fs; only the constructor assigns it.
/// </summary>
internal mainScreenController xn;
public ft(mainScreenController self_)
{
xn = self_;
}
}


	}
	}
