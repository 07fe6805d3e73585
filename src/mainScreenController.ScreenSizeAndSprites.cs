/*
 * Lays the main screen's GUI sprites out for the current screen size. The checker notices a change
 * in Screen.width or Screen.height and refreshes the shared screen fields, screenAspectFactor and
 * deadzoneY. It then moves and resizes the GUI camera and starts the layout coroutine. That
 * coroutine reads the resolution again and switches each listed sprite on. It sets each sprite's
 * scale and local position as fractions of screenWidth, with smaller scales where isNook is set,
 * calls adjustSpriteText, and switches the sprites off again.
 */
using UnityEngine;
using System.Collections;
public partial class mainScreenController : MonoBehaviour {
/// <summary>
/// Sizes and places every main-screen sprite from screenWidth and screenAspectFactor. There is no
/// yield before the single one at the end, so StartCoroutine runs the whole layout before it
/// returns. screenAspectFactor is only read here, never recomputed, so it must already hold the
/// value checkSizeAndPositionSprites derived for this screen size.
/// </summary>
public virtual IEnumerator sizeAndPositionSprites ()
{
// Refreshes screenWidth, screenHeight and the resolution factors first, because every scale and
// position below is derived from screenWidth.
getScreenRes ();
// Each sprite is switched on with its children before it is sized. This block and the matching
// block after adjustSpriteText cover the same objects, so the method leaves all of them inactive
// whatever state they had on entry.
goBackSpriteHiRes.SetActiveRecursively (true);
instantBeginnerButtonHiRes.SetActiveRecursively (true);
instantIntermediateButtonHiRes.SetActiveRecursively (true);
instantAdvancedButtonHiRes.SetActiveRecursively (true);
moveLeftButtonHiRes.SetActiveRecursively (true);
moveRightButtonHiRes.SetActiveRecursively (true);
optionsSpriteHiRes.SetActiveRecursively (true);
runModeButtonHiRes.SetActiveRecursively (true);
bounceMarkerButtonHiRes.SetActiveRecursively (true);
instructionsButtonHiRes.SetActiveRecursively (true);
exitButtonHiRes.SetActiveRecursively (true);
cameraSpriteHiRes.SetActiveRecursively (true);
helpScreenButtonHiRes.SetActiveRecursively (true);
prefsButtonHiRes.SetActiveRecursively (true);
creditsButtonHiRes.SetActiveRecursively (true);
resetGameButtonHiRes.SetActiveRecursively (true);
helpScreen2ButtonHiRes.SetActiveRecursively (true);
helpScreen1ButtonHiRes.SetActiveRecursively (true);
resetYesButtonHiRes.SetActiveRecursively (true);
resetNoButtonHiRes.SetActiveRecursively (true);
playFromInstructionsHiRes.SetActiveRecursively (true);
competeButtonHiRes.SetActiveRecursively (true);
trainingButtonHiRes.SetActiveRecursively (true);
speedTrainingHiRes.SetActiveRecursively (true);
powerTrainingHiRes.SetActiveRecursively (true);
topspinTrainingHiRes.SetActiveRecursively (true);
serveTrainingHiRes.SetActiveRecursively (true);
accuracyTrainingHiRes.SetActiveRecursively (true);
trainButtonHiRes.SetActiveRecursively (true);
playMatchButtonHiRes.SetActiveRecursively (true);
continueMatchButtonHiRes.SetActiveRecursively (true);
topspinSwipeHiRes.SetActiveRecursively (true);
flatSwipeHiRes.SetActiveRecursively (true);
topspin2SwipeHiRes.SetActiveRecursively (true);
wouldLikeSpriteHiRes.SetActiveRecursively (true);
challengeYesHiRes.SetActiveRecursively (true);
challengeNoHiRes.SetActiveRecursively (true);
ballIsOutHiRes.SetActiveRecursively (true);
ballIsInHiRes.SetActiveRecursively (true);
trainingNoButtonHiRes.SetActiveRecursively (true);
trainingYesButtonHiRes.SetActiveRecursively (true);
replayMatchYesButtonHiRes.SetActiveRecursively (true);
replayMatchNoButtonHiRes.SetActiveRecursively (true);
instructions1ButtonHiRes.SetActiveRecursively (true);
instructions2ButtonHiRes.SetActiveRecursively (true);
// These last objects have no HiRes suffix but go through the same switch-on, layout and switch-off
// steps as the HiRes sprites.
exitAppButton.SetActiveRecursively (true);
difficultySettingButton.SetActiveRecursively (true);
cameraAngleButton.SetActiveRecursively (true);
buyNowButton.SetActiveRecursively (true);
restorePurchasesButton.SetActiveRecursively (true);
englishButton.SetActiveRecursively (true);
japaneseButton.SetActiveRecursively (true);
koreanButton.SetActiveRecursively (true);
frenchButton.SetActiveRecursively (true);
chineseButton.SetActiveRecursively (true);
spanishButton.SetActiveRecursively (true);
germanButton.SetActiveRecursively (true);
// Scales are written as k * screenWidth / 1000, so a factor k gives a scale of exactly k on a
// 1000-wide screen; for example 0.8 * 1000 / 1000 = 0.8. Positions are fractions of screenWidth,
// the value checkSizeAndPositionSprites also gives the GUI camera as its orthographic size.
// Horizontal offsets that go toward the sides are multiplied by screenAspectFactor. With
// screenWidth 1000 and screenAspectFactor 0.9, this sprite lands at x = 0.9 * 1.48 * 1000 = 1332,
// y = 860. Every sprite gets z = 5 and a z scale of 1.
goBackSpriteHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
goBackSpriteHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 1.48f * screenWidth, 0.86f * screenWidth, 5);
// Here and in the later isNook branches, only the scale factors differ between the two arms. The
// positions are the same, so a device with isNook set gets smaller sprites in the same places.
if (isNook) {
instantBeginnerButtonHiRes.transform.localScale = new Vector3 (1.8f * screenWidth / 1000, 1.8f * screenWidth / 1000, 1);
instantBeginnerButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.98f * screenWidth, 0, 5);
instantIntermediateButtonHiRes.transform.localScale = new Vector3 (1.8f * screenWidth / 1000, 1.8f * screenWidth / 1000, 1);
instantIntermediateButtonHiRes.transform.localPosition = new Vector3 (0, 0, 5);
instantAdvancedButtonHiRes.transform.localScale = new Vector3 (1.8f * screenWidth / 1000, 1.8f * screenWidth / 1000, 1);
instantAdvancedButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.98f * screenWidth, 0, 5);
} else {
instantBeginnerButtonHiRes.transform.localScale = new Vector3 (2 * screenWidth / 1000, 2 * screenWidth / 1000, 1);
instantBeginnerButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.98f * screenWidth, 0, 5);
instantIntermediateButtonHiRes.transform.localScale = new Vector3 (2 * screenWidth / 1000, 2 * screenWidth / 1000, 1);
instantIntermediateButtonHiRes.transform.localPosition = new Vector3 (0, 0, 5);
instantAdvancedButtonHiRes.transform.localScale = new Vector3 (2 * screenWidth / 1000, 2 * screenWidth / 1000, 1);
instantAdvancedButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.98f * screenWidth, 0, 5);
}
moveLeftButtonHiRes.transform.localScale = new Vector3 (0.98f * screenWidth / 1000, 0.98f * screenWidth / 1000, 1);
moveLeftButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -1.48f * screenWidth, -0.84f * screenWidth, 5);
moveRightButtonHiRes.transform.localScale = new Vector3 (0.98f * screenWidth / 1000, 0.98f * screenWidth / 1000, 1);
moveRightButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 1.48f * screenWidth, -0.84f * screenWidth, 5);
// Gets the same scale and position as goBackSpriteHiRes, so the two sprites occupy the same spot.
optionsSpriteHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
optionsSpriteHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 1.48f * screenWidth, 0.86f * screenWidth, 5);
if (isNook) {
runModeButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
runModeButtonHiRes.transform.localPosition = new Vector3 (0, 0.255f * screenWidth, 5);
bounceMarkerButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
bounceMarkerButtonHiRes.transform.localPosition = new Vector3 (0, 0.51f * screenWidth, 5);
instructionsButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
instructionsButtonHiRes.transform.localPosition = new Vector3 (0, -0.51f * screenWidth, 5);
exitButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
exitButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -1.1f * screenWidth, -0.255f * screenWidth, 5);
} else {
runModeButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
runModeButtonHiRes.transform.localPosition = new Vector3 (0, 0.255f * screenWidth, 5);
bounceMarkerButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
bounceMarkerButtonHiRes.transform.localPosition = new Vector3 (0, 0.51f * screenWidth, 5);
instructionsButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
instructionsButtonHiRes.transform.localPosition = new Vector3 (0, -0.51f * screenWidth, 5);
exitButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
exitButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -1.1f * screenWidth, -0.255f * screenWidth, 5);
}
// Top-left area, mirroring the x of the compete and training buttons at -0.85 aspect-scaled
// widths, with y at 0.865 widths.
cameraSpriteHiRes.transform.localScale = new Vector3 (0.93f * screenWidth / 1000, 0.93f * screenWidth / 1000, 1);
cameraSpriteHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.85f * screenWidth, 0.865f * screenWidth, 5);
if (isNook) {
// Help, prefs, credits and reset form a centred column with steps of 0.4 widths: prefs at 0.4,
// help at 0, credits at -0.4, reset at -0.8.
helpScreenButtonHiRes.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
helpScreenButtonHiRes.transform.localPosition = new Vector3 (0, 0, 5);
prefsButtonHiRes.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
prefsButtonHiRes.transform.localPosition = new Vector3 (0, 0.4f * screenWidth, 5);
creditsButtonHiRes.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
creditsButtonHiRes.transform.localPosition = new Vector3 (0, -0.4f * screenWidth, 5);
resetGameButtonHiRes.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
resetGameButtonHiRes.transform.localPosition = new Vector3 (0, -0.8f * screenWidth, 5);
} else {
helpScreenButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
helpScreenButtonHiRes.transform.localPosition = new Vector3 (0, 0, 5);
prefsButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
prefsButtonHiRes.transform.localPosition = new Vector3 (0, 0.4f * screenWidth, 5);
creditsButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
creditsButtonHiRes.transform.localPosition = new Vector3 (0, -0.4f * screenWidth, 5);
resetGameButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
resetGameButtonHiRes.transform.localPosition = new Vector3 (0, -0.8f * screenWidth, 5);
}
if (isNook) {
// Both help-page buttons share the same scale and the same spot at -0.5 widths.
helpScreen2ButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
helpScreen2ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
helpScreen1ButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
helpScreen1ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
} else {
helpScreen2ButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
helpScreen2ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
helpScreen1ButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
helpScreen1ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
}
// The reset yes/no pair is stretched to twice as tall as wide, 0.45 by 0.9. Its x of ±0.5 widths
// is not multiplied by screenAspectFactor, so the pair keeps the same spacing relative to
// screenWidth on any aspect ratio.
resetYesButtonHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
resetYesButtonHiRes.transform.localPosition = new Vector3 (-0.5f * screenWidth, 0.4f * screenWidth, 5);
resetNoButtonHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
resetNoButtonHiRes.transform.localPosition = new Vector3 (0.5f * screenWidth, 0.4f * screenWidth, 5);
if (isNook) {
// Sits at the same centred spot, -0.5 widths down, as the help-page buttons.
playFromInstructionsHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
playFromInstructionsHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
// Compete and training mirror each other at ±0.85 aspect-scaled widths, both 0.8 widths below the
// centre.
competeButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
competeButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.85f * screenWidth, -0.8f * screenWidth, 5);
trainingButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
trainingButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.85f * screenWidth, -0.8f * screenWidth, 5);
} else {
playFromInstructionsHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
playFromInstructionsHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
competeButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
competeButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.85f * screenWidth, -0.8f * screenWidth, 5);
trainingButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
trainingButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.85f * screenWidth, -0.8f * screenWidth, 5);
}
if (isNook) {
// The five training buttons form a column anchored by this first one at y = 0.7 widths.
speedTrainingHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
speedTrainingHiRes.transform.localPosition = new Vector3 (0, 0.7f * screenWidth, 5);
powerTrainingHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
float powerY = speedTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
// localPosition returns a Vector3 struct copy, so only y is changed on the copy and the copy is
// assigned back. The sprite's existing x and z are kept rather than set to 0 and 5 as for other
// sprites.
Vector3 powerPosition = powerTrainingHiRes.transform.localPosition;
powerPosition.y = powerY;
powerTrainingHiRes.transform.localPosition = powerPosition;
topspinTrainingHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
float topspinY = powerTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 topspinPosition = topspinTrainingHiRes.transform.localPosition;
topspinPosition.y = topspinY;
topspinTrainingHiRes.transform.localPosition = topspinPosition;
serveTrainingHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
float serveY = topspinTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 servePosition = serveTrainingHiRes.transform.localPosition;
servePosition.y = serveY;
serveTrainingHiRes.transform.localPosition = servePosition;
accuracyTrainingHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
float accuracyY = serveTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 accuracyPosition = accuracyTrainingHiRes.transform.localPosition;
accuracyPosition.y = accuracyY;
accuracyTrainingHiRes.transform.localPosition = accuracyPosition;
} else {
// Same stacking as the isNook arm, with the larger 0.8 by 0.65 scale; the y values do not depend
// on the branch.
speedTrainingHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
speedTrainingHiRes.transform.localPosition = new Vector3 (0, 0.7f * screenWidth, 5);
powerTrainingHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
float powerY = speedTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 powerPosition = powerTrainingHiRes.transform.localPosition;
powerPosition.y = powerY;
powerTrainingHiRes.transform.localPosition = powerPosition;
topspinTrainingHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
float topspinY = powerTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 topspinPosition = topspinTrainingHiRes.transform.localPosition;
topspinPosition.y = topspinY;
topspinTrainingHiRes.transform.localPosition = topspinPosition;
serveTrainingHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
float serveY = topspinTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 servePosition = serveTrainingHiRes.transform.localPosition;
servePosition.y = serveY;
serveTrainingHiRes.transform.localPosition = servePosition;
accuracyTrainingHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
float accuracyY = serveTrainingHiRes.transform.localPosition.y - 0.27f * screenWidth;
Vector3 accuracyPosition = accuracyTrainingHiRes.transform.localPosition;
accuracyPosition.y = accuracyY;
accuracyTrainingHiRes.transform.localPosition = accuracyPosition;
}
if (isNook) {
// Train, play-match and continue-match share the small 0.035 aspect-scaled x offset. Play and
// continue share the exact spot at -0.5 widths, and train sits below them at -0.75.
trainButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
trainButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, -0.75f * screenWidth, 5);
playMatchButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
playMatchButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, -0.5f * screenWidth, 5);
continueMatchButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.6f * screenWidth / 1000, 1);
continueMatchButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, -0.5f * screenWidth, 5);
} else {
trainButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.8f * screenWidth / 1000, 1);
trainButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, -0.75f * screenWidth, 5);
playMatchButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
playMatchButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, -0.5f * screenWidth, 5);
continueMatchButtonHiRes.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
continueMatchButtonHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, -0.5f * screenWidth, 5);
}
// The two meter sprites only get a scale here. They are never positioned, switched on or switched
// off by this method, so their own position and active state stay as they were.
activeServeMeterSprite.transform.localScale = new Vector3 (0.03f * screenWidth / 1000, 0.047f * screenWidth / 1000, 1);
activePowerMeterSprite.transform.localScale = new Vector3 (0.127f * screenWidth / 1000, 0.127f * screenWidth / 1000, 1);
// Both topspin swipe sprites share one position but have different scales, 1.01 and 1.6. The flat
// swipe sits at the same height with the 0.035 aspect-scaled x used by the match buttons.
topspinSwipeHiRes.transform.localScale = new Vector3 (1.01f * screenWidth / 1000, 1.01f * screenWidth / 1000, 1);
topspinSwipeHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.1f * screenWidth, 0.1f * screenWidth, 5);
topspin2SwipeHiRes.transform.localScale = new Vector3 (1.6f * screenWidth / 1000, 1.6f * screenWidth / 1000, 1);
topspin2SwipeHiRes.transform.localPosition = new Vector3 (screenAspectFactor * -0.1f * screenWidth, 0.1f * screenWidth, 5);
flatSwipeHiRes.transform.localScale = new Vector3 (1.5f * screenWidth / 1000, 1.5f * screenWidth / 1000, 1);
flatSwipeHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.035f * screenWidth, 0.1f * screenWidth, 5);
// A multiplier of 0.001 makes the x offset close to zero, about 0.9 units at screenAspectFactor
// 0.9 and width 1000.
wouldLikeSpriteHiRes.transform.localScale = new Vector3 (1.01f * screenWidth / 1000, 1.01f * screenWidth / 1000, 1);
wouldLikeSpriteHiRes.transform.localPosition = new Vector3 (screenAspectFactor * 0.001f * screenWidth, 0.35f * screenWidth, 5);
// Same tall 0.45 by 0.9 yes/no layout as the reset pair, but placed lower at -0.2 widths.
challengeYesHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
challengeYesHiRes.transform.localPosition = new Vector3 (-0.5f * screenWidth, -0.2f * screenWidth, 5);
challengeNoHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
challengeNoHiRes.transform.localPosition = new Vector3 (0.5f * screenWidth, -0.2f * screenWidth, 5);
// Both ball-call sprites use the same scale and the same spot near the top at 0.9 widths.
ballIsOutHiRes.transform.localScale = new Vector3 (1.01f * screenWidth / 1000, 1.01f * screenWidth / 1000, 1);
ballIsOutHiRes.transform.localPosition = new Vector3 (0, 0.9f * screenWidth, 5);
ballIsInHiRes.transform.localScale = new Vector3 (1.01f * screenWidth / 1000, 1.01f * screenWidth / 1000, 1);
ballIsInHiRes.transform.localPosition = new Vector3 (0, 0.9f * screenWidth, 5);
// The training yes/no pair copies the challenge pair's scale and spot exactly.
trainingYesButtonHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
trainingYesButtonHiRes.transform.localPosition = new Vector3 (-0.5f * screenWidth, -0.2f * screenWidth, 5);
trainingNoButtonHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
trainingNoButtonHiRes.transform.localPosition = new Vector3 (0.5f * screenWidth, -0.2f * screenWidth, 5);
// The replay yes/no pair uses the same tall layout, nearly level with the centre at -0.01 widths.
replayMatchYesButtonHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
replayMatchYesButtonHiRes.transform.localPosition = new Vector3 (-0.5f * screenWidth, -0.01f * screenWidth, 5);
replayMatchNoButtonHiRes.transform.localScale = new Vector3 (0.45f * screenWidth / 1000, 0.9f * screenWidth / 1000, 1);
replayMatchNoButtonHiRes.transform.localPosition = new Vector3 (0.5f * screenWidth, -0.01f * screenWidth, 5);
if (isNook) {
// Both instruction-page buttons share one spot at -0.5 widths, with the same column scales as the
// other menu buttons in each branch.
instructions2ButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
instructions2ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
instructions1ButtonHiRes.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
instructions1ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
} else {
instructions2ButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
instructions2ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
instructions1ButtonHiRes.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
instructions1ButtonHiRes.transform.localPosition = new Vector3 (0, -0.5f * screenWidth, 5);
}
// Shares the x of exitButtonHiRes, -1.1 aspect-scaled widths, but sits lower at -0.55 widths and
// is not scaled differently when isNook is set.
exitAppButton.transform.localScale = new Vector3 (0.65f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
exitAppButton.transform.localPosition = new Vector3 (screenAspectFactor * -1.1f * screenWidth, -0.55f * screenWidth, 5);
if (isNook) {
// Difficulty and camera-angle buttons use the menu column spacing of 0.255 widths, at 0 and
// -0.255.
difficultySettingButton.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
difficultySettingButton.transform.localPosition = new Vector3 (0, 0, 5);
cameraAngleButton.transform.localScale = new Vector3 (0.6f * screenWidth / 1000, 0.55f * screenWidth / 1000, 1);
cameraAngleButton.transform.localPosition = new Vector3 (0, -0.255f * screenWidth, 5);
} else {
difficultySettingButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
difficultySettingButton.transform.localPosition = new Vector3 (0, 0, 5);
cameraAngleButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
cameraAngleButton.transform.localPosition = new Vector3 (0, -0.255f * screenWidth, 5);
}
// The purchase pair mirrors at ±0.7 widths without aspect scaling.
buyNowButton.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
buyNowButton.transform.localPosition = new Vector3 (-0.7f * screenWidth, -0.5f * screenWidth, 5);
restorePurchasesButton.transform.localScale = new Vector3 (0.7f * screenWidth / 1000, 0.7f * screenWidth / 1000, 1);
restorePurchasesButton.transform.localPosition = new Vector3 (0.7f * screenWidth, -0.5f * screenWidth, 5);
// The language buttons form two columns with fixed x of -0.95 and 0.6 widths, not aspect-scaled.
// Each column steps down by 0.35 widths from 0.55: the left column holds four buttons and the
// right column three.
englishButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
englishButton.transform.localPosition = new Vector3 (-0.95f * screenWidth, 0.55f * screenWidth, 5);
japaneseButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
japaneseButton.transform.localPosition = new Vector3 (-0.95f * screenWidth, 0.2f * screenWidth, 5);
koreanButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
koreanButton.transform.localPosition = new Vector3 (-0.95f * screenWidth, -0.15f * screenWidth, 5);
frenchButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
frenchButton.transform.localPosition = new Vector3 (-0.95f * screenWidth, -0.5f * screenWidth, 5);
chineseButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
chineseButton.transform.localPosition = new Vector3 (0.6f * screenWidth, 0.55f * screenWidth, 5);
spanishButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
spanishButton.transform.localPosition = new Vector3 (0.6f * screenWidth, 0.2f * screenWidth, 5);
germanButton.transform.localScale = new Vector3 (0.8f * screenWidth / 1000, 0.65f * screenWidth / 1000, 1);
germanButton.transform.localPosition = new Vector3 (0.6f * screenWidth, -0.15f * screenWidth, 5);
// Called after every scale is set and while the sprites are still active, so it works on the final
// sizes before everything is switched off.
adjustSpriteText ();
// Switches off the same objects switched on at the start, so a resize never leaves a menu visible.
// Code elsewhere has to activate the sprites a screen needs.
goBackSpriteHiRes.SetActiveRecursively (false);
instantBeginnerButtonHiRes.SetActiveRecursively (false);
instantIntermediateButtonHiRes.SetActiveRecursively (false);
instantAdvancedButtonHiRes.SetActiveRecursively (false);
moveLeftButtonHiRes.SetActiveRecursively (false);
moveRightButtonHiRes.SetActiveRecursively (false);
optionsSpriteHiRes.SetActiveRecursively (false);
runModeButtonHiRes.SetActiveRecursively (false);
bounceMarkerButtonHiRes.SetActiveRecursively (false);
instructionsButtonHiRes.SetActiveRecursively (false);
exitButtonHiRes.SetActiveRecursively (false);
cameraSpriteHiRes.SetActiveRecursively (false);
helpScreenButtonHiRes.SetActiveRecursively (false);
prefsButtonHiRes.SetActiveRecursively (false);
creditsButtonHiRes.SetActiveRecursively (false);
resetGameButtonHiRes.SetActiveRecursively (false);
helpScreen2ButtonHiRes.SetActiveRecursively (false);
helpScreen1ButtonHiRes.SetActiveRecursively (false);
resetYesButtonHiRes.SetActiveRecursively (false);
resetNoButtonHiRes.SetActiveRecursively (false);
playFromInstructionsHiRes.SetActiveRecursively (false);
competeButtonHiRes.SetActiveRecursively (false);
trainingButtonHiRes.SetActiveRecursively (false);
speedTrainingHiRes.SetActiveRecursively (false);
powerTrainingHiRes.SetActiveRecursively (false);
topspinTrainingHiRes.SetActiveRecursively (false);
serveTrainingHiRes.SetActiveRecursively (false);
accuracyTrainingHiRes.SetActiveRecursively (false);
trainButtonHiRes.SetActiveRecursively (false);
playMatchButtonHiRes.SetActiveRecursively (false);
continueMatchButtonHiRes.SetActiveRecursively (false);
topspinSwipeHiRes.SetActiveRecursively (false);
flatSwipeHiRes.SetActiveRecursively (false);
topspin2SwipeHiRes.SetActiveRecursively (false);
wouldLikeSpriteHiRes.SetActiveRecursively (false);
challengeYesHiRes.SetActiveRecursively (false);
challengeNoHiRes.SetActiveRecursively (false);
ballIsOutHiRes.SetActiveRecursively (false);
ballIsInHiRes.SetActiveRecursively (false);
trainingNoButtonHiRes.SetActiveRecursively (false);
trainingYesButtonHiRes.SetActiveRecursively (false);
replayMatchYesButtonHiRes.SetActiveRecursively (false);
replayMatchNoButtonHiRes.SetActiveRecursively (false);
instructions1ButtonHiRes.SetActiveRecursively (false);
instructions2ButtonHiRes.SetActiveRecursively (false);
exitAppButton.SetActiveRecursively (false);
difficultySettingButton.SetActiveRecursively (false);
cameraAngleButton.SetActiveRecursively (false);
buyNowButton.SetActiveRecursively (false);
restorePurchasesButton.SetActiveRecursively (false);
englishButton.SetActiveRecursively (false);
japaneseButton.SetActiveRecursively (false);
koreanButton.SetActiveRecursively (false);
frenchButton.SetActiveRecursively (false);
chineseButton.SetActiveRecursively (false);
spanishButton.SetActiveRecursively (false);
germanButton.SetActiveRecursively (false);
// The one yield sits at the end, so all layout work is done within the first step of the
// coroutine.
yield return null;
}

// The GUI is laid out for a 480 x 320 screen: each pixelOffset is divided by these factors.
public virtual void getScreenRes ()
{
// Copies the current pixel size into the shared fields. checkSizeAndPositionSprites compares these
// fields with Screen on its next run.
screenWidth = Screen.width;
screenHeight = Screen.height;
// Half sizes are derived from the same readings, so they always match the stored width and height.
screenWidthHalf = screenWidth / 2;
screenHeightHalf = screenHeight / 2;
resolutionFactorWidth = 480 / screenWidth;
resolutionFactorHeight = 320 / screenHeight;
// The plain mean of the two factors, for code that wants a single factor for both axes.
resolutionFactorAverage = (resolutionFactorWidth + resolutionFactorHeight) / 2;
}

// Repeated every 2 s from Start: when the screen size has changed, lays the sprites out again for it.
public virtual void checkSizeAndPositionSprites ()
{
// A layout only runs when the size differs from the last stored one. Because getScreenRes then
// stores the new size, later checks do nothing until the size changes again.
if (Screen.width != screenWidth || Screen.height != screenHeight) {
getScreenRes ();
// getScreenRes has to run first, because these lines and the coroutine all derive their values
// from the freshly stored width and height.
screenAverage = (screenHeight + screenWidth) / 2;
// Computed only here, never in getScreenRes, so sizeAndPositionSprites depends on this line having
// run for the current size. The 0.6 multiplier scales every aspect-dependent x offset in the
// layout.
screenAspectFactor = 0.6f * (screenWidth / screenHeight);
// Puts the GUI camera at x = 0, z = 0, screenWidth + 200 units up. A 1000-wide screen puts it at y
// = 1200.
GUIcamera.transform.position = new Vector3 (0, screenWidth + 200, 0);
// Unity's orthographicSize is half the view's height, so the camera shows screenWidth world units
// above and below its centre. That is the same unit the layout uses for its fractions of
// screenWidth.
GUIcameraAccess.orthographicSize = screenWidth;
// Dividing by resolutionFactorHeight maps the 250 value to the current screen. If
// resolutionFactorHeight is 0.5, deadzoneY becomes 500.
deadzoneY = 250 / resolutionFactorHeight;
// All shared fields are updated before the coroutine starts. Since the coroutine finishes its
// layout inside this call, the new layout is in place when this method returns.
StartCoroutine (sizeAndPositionSprites ());
}
}

}
