public partial class mainScreenController : UnityEngine.MonoBehaviour
{
/// <summary>
/// Builds the tournament screen's 3D set for the current tournamentIndex: the draw board, a trophy,
/// a country flag and a title banner, each loaded from Resources and assigned to a field. Only the
/// indices 1, 2, 11, 12, 21, 22, 23 and 24 have a branch, so any other value creates none of these
/// objects. Those fields are later destroyed by removeTournamentResources, so each call should be
/// paired with one teardown before the next call overwrites them.
/// </summary>
public virtual void instanceTournamentDraw()
{
// Runs first so the draw and the current opponent are settled before anything is placed.
// loadTournamentResources relies on this to fill the drawSlot fields before it reads them for the
// name labels.
this.getDraw();
// The six branches repeat one layout and differ only in the resources loaded and in the trophy's
// height, rotation and scale. A layout change for the board, flag or banner has to be made in
// every branch.
if (tournamentIndex == 1)
{
// The spawn point (0, 145, 200) is temporary, because localPosition is overwritten two lines down.
// Only the z of 200 survives, and it puts the board behind the name labels at z 150.
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
// The board scales with screen width and aspect. With screenAspectFactor 1 and screenWidth 1000
// the scale is 1 * 11 * 1000 / 1000 = 11 on x and y, and z stays 1 because the board is flat.
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
// The board sits just left of centre at x = -0.01 widths, and slightly below the GUI camera at y =
// camera.y - 0.045 widths. Its x is not offset by the camera's x, unlike the other objects.
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
// The trophy is centred above the board at y = camera.y + 0.25 widths and z 350, further back than
// the board. It is turned 120 degrees about Y.
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("futuresTrophy2"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.25f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(120)), ((float)(0))))));
// The scale is uniform on all three axes because the trophy is a 3D model. At screenWidth 1000 it
// comes to 10.
this.trophy.transform.localScale = new UnityEngine.Vector3(10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000);
// The flag goes far to the upper left. Both its x (-1.43) and y (0.85) offsets are multiplied by
// screenAspectFactor, unlike the trophy's y offset, so on wider aspects it moves further from
// centre.
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USAflag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
// At screenWidth 1000 this gives a uniform scale of 170. The flag branch for every tournament uses
// this same scale.
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
// The title banner is placed near the top at camera.y + 0.9 widths. Its z of 10 puts it nearest
// the camera of the four objects.
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USfutures1"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
// At screenWidth 1000 the banner scale is 0.9 on x and y, with z left at 1.
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// Index 2 is identical to index 1 except that the banner comes from "USfutures2".
if (tournamentIndex == 2)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("futuresTrophy2"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.25f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(120)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USAflag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USfutures2"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// Indices 11 and 12 load "challengersTrophy", which is posed with a -90 degree X rotation instead
// of the Y turn used for indices 1 and 2. Its height and scale stay the same.
if (tournamentIndex == 11)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("challengersTrophy"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.25f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(-90)), ((float)(0)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("canadaFlag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("canadaChallengers"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// The same layout as index 11, with the Japan flag and banner in place of the Canada ones.
if (tournamentIndex == 12)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("challengersTrophy"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.25f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(-90)), ((float)(0)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("japanFlag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("japanChallengers"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// The trophy here sits lower (0.15 widths) and smaller (scale 8). It is turned 180 degrees about
// Y.
if (tournamentIndex == 21)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("proTrophy"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.15f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(180)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(8 * this.screenWidth / 1000, 8 * this.screenWidth / 1000, 8 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("aussieFlag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("aussieChampionship"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// This trophy is raised much higher, to 0.6 widths, at scale 8. It combines a -90 degree X
// rotation with a 180 degree Y turn.
if (tournamentIndex == 22)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("frenchTrophy"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.6f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(-90)), ((float)(180)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(8 * this.screenWidth / 1000, 8 * this.screenWidth / 1000, 8 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("frenchFlag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("frenchChampionship"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// The trophy is at 0.18 widths with scale 11 and a 180 degree Y turn.
if (tournamentIndex == 23)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("UKtrophy"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.18f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(180)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(11 * this.screenWidth / 1000, 11 * this.screenWidth / 1000, 11 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("UKflag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("UKchampionship"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
// Same height and scale as index 23, but it keeps the 120 degree Y turn used for indices 1 and 2.
// It reuses the "USAflag" resource.
if (tournamentIndex == 24)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("UStrophy"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.18f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(120)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(11 * this.screenWidth / 1000, 11 * this.screenWidth / 1000, 11 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USAflag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USchampionship"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
}
/// <summary>
/// Creates a new seven-opponent draw only when no tournament is in progress, then sets aiIndex to
/// the opponent for the current round. An existing draw is never reshuffled, so repeat calls during
/// a tournament return the same opponents.
/// </summary>
public virtual void getDraw()
{
// Zero marks no tournament running. Every other value skips generation and keeps the saved slots.
if (this.isTournamentGoingIndex == 0)
{
int tierBase = 0;
// The player's ranking picks a block of ten AI ids. Ranking 300 or above gets ids 1 to 10, 50 to
// 299 gets 101 to 110, 10 to 49 gets 201 to 210, and anything below 10 gets 301 to 310. For
// example, ranking 120 gives tierBase 100.
if (this.playerRanking >= 300)
{
tierBase = 0;
}
else if (this.playerRanking >= 50)
{
tierBase = 100;
}
else if (this.playerRanking >= 10)
{
tierBase = 200;
}
else
{
tierBase = 300;
}
int[] opponents = new int[10];
// Fills the pool with tierBase + 1 through tierBase + 10, for example 101 to 110 when tierBase is
// 100.
for (int i = 0; i < 10; i++)
{
opponents[i] = tierBase + i + 1;
}
// A partial Fisher-Yates shuffle. Only the first seven positions are settled, which is all the
// draw needs, and it yields seven distinct ids from the ten, with no duplicates.
for (int i = 0; i < 7; i++)
{
// With integer arguments Unity's Random.Range excludes its maximum, so j runs from i to 9 and can
// equal i, leaving that element in place.
int j = UnityEngine.Random.Range(i, 10);
int swap = opponents[i];
opponents[i] = opponents[j];
opponents[j] = swap;
}
// The seven shuffled ids fill draw slots 2 to 8. No slot 1 is set here, and aiIndex below reads
// slot 2 as the first-round opponent.
this.drawSlot2AI = opponents[0];
this.drawSlot3AI = opponents[1];
this.drawSlot4AI = opponents[2];
this.drawSlot5AI = opponents[3];
this.drawSlot6AI = opponents[4];
this.drawSlot7AI = opponents[5];
this.drawSlot8AI = opponents[6];
// Later-round slots are cleared to 0 for a new draw. Any value left in them from a previous
// tournament would otherwise be shown as a semifinalist or finalist.
this.semifinalSlot2AI = 0;
this.semifinalSlot3AI = 0;
this.semifinalSlot4AI = 0;
this.finalSlot2AI = 0;
// Setting this to 1 and the round to 1 before saving means a reload resumes this draw instead of
// rolling a new one.
this.isTournamentGoingIndex = 1;
this.tournamentRound = 1;
// Records which tournament this draw belongs to before it is saved.
this.lastTournamentIndex = this.tournamentIndex;
this.saveGame();
}
// Round 1 faces drawSlot2AI, round 2 semifinalSlot2AI and round 3 finalSlot2AI. Any other round
// value leaves aiIndex unchanged.
if (this.tournamentRound == 1)
{
this.aiIndex = this.drawSlot2AI;
}
else if (this.tournamentRound == 2)
{
this.aiIndex = this.semifinalSlot2AI;
}
else if (this.tournamentRound == 3)
{
this.aiIndex = this.finalSlot2AI;
}
}
/// <summary>
/// Starts the transition into the tournament screen.
/// </summary>
public virtual void compete()
{
// This flag blocks a second request while one is pending, and loadTournamentResources clears it
// once the screen is built. If that clearing is skipped, later calls do nothing.
if (!this.loadTournamentRequested)
{
// StartCoroutine runs the coroutine synchronously up to its first yield, so transitionIndex and
// the flags must be set before it is called for that first step to see them.
this.transitionIndex = 1000;
this.loadTournamentRequested = true;
this.isTournament = true;
this.StartCoroutine(this.transitionManager());
}
}
/// <summary>
/// Builds the tournament screen in a fixed order: reset text, background, draw set, opponent names,
/// round caption and buttons. It yields a single null at the end, so the whole build happens in one
/// frame.
/// </summary>
public virtual System.Collections.IEnumerator loadTournamentResources()
{
// All four font materials are reset to white, so text tinted on an earlier screen does not carry
// over.
this.hiResFontMaterial.color = new UnityEngine.Color(1f, 1f, 1f);
this.hiResFontMaterialJapan.color = new UnityEngine.Color(1f, 1f, 1f);
this.hiResFontMaterialKorean.color = new UnityEngine.Color(1f, 1f, 1f);
this.hiResFontMaterialChinese.color = new UnityEngine.Color(1f, 1f, 1f);
this.clearText();
// The background is placed far behind everything at z 1000. The position assigned right after
// repeats the spawn position.
this.backgroundSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("blueGradientBackground"))), new UnityEngine.Vector3(this.screenAspectFactor * -1.1f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 1.75f * this.screenWidth, ((float)(1000))), UnityEngine.Quaternion.identity)));
this.backgroundSprite.transform.position = new UnityEngine.Vector3(this.screenAspectFactor * -1.1f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 1.75f * this.screenWidth, ((float)(1000)));
// The x and y scales differ (133 and 90 at screenWidth 1000), so the gradient is stretched wider
// than tall.
this.backgroundSprite.transform.localScale = new UnityEngine.Vector3(133 * this.screenWidth / 1000, 90 * this.screenWidth / 1000, ((float)(1)));
// This has to come before the name labels, because it calls getDraw, which fills the drawSlot
// fields they read.
this.instanceTournamentDraw();
// Slots 2 to 8 each get a name object, kept in position2 to position8 so that
// removeTournamentResources can destroy them.
this.position2 = this.instanceAIname(this.drawSlot2AI);
this.position3 = this.instanceAIname(this.drawSlot3AI);
this.position4 = this.instanceAIname(this.drawSlot4AI);
this.position5 = this.instanceAIname(this.drawSlot5AI);
this.position6 = this.instanceAIname(this.drawSlot6AI);
this.position7 = this.instanceAIname(this.drawSlot7AI);
this.position8 = this.instanceAIname(this.drawSlot8AI);
// Collecting the seven labels in an array lets one loop lay them out. An entry that comes back
// null is skipped instead of being positioned.
UnityEngine.GameObject[] drawNames = new UnityEngine.GameObject[] { this.position2, this.position3, this.position4, this.position5, this.position6, this.position7, this.position8 };
for (int i = 0; i < drawNames.Length; i++)
{
if (drawNames[i] != null)
{
drawNames[i].transform.localScale = new UnityEngine.Vector3(0.6f * this.screenWidth / 1000, 0.6f * this.screenWidth / 1000, ((float)(1)));
// The labels form a column at x = -0.75 widths from the camera. Each is 0.125 widths lower than
// the last: i = 0 sits at y +0.32 and i = 6 at 0.32 - 0.75 = -0.43.
drawNames[i].transform.localPosition = new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.75f * this.screenWidth, this.GUIcamera.transform.localPosition.y + (0.32f - 0.125f * i) * this.screenWidth, ((float)(150)));
}
}
// Semifinal names appear only from round 2 on. Their slots were zeroed when the draw was made, so
// they are filled by code run between rounds.
if (this.tournamentRound >= 2)
{
this.semifinalist2 = this.instanceAIname(this.semifinalSlot2AI);
this.semifinalist3 = this.instanceAIname(this.semifinalSlot3AI);
this.semifinalist4 = this.instanceAIname(this.semifinalSlot4AI);
UnityEngine.GameObject[] semifinalNames = new UnityEngine.GameObject[] { this.semifinalist2, this.semifinalist3, this.semifinalist4 };
for (int i = 0; i < semifinalNames.Length; i++)
{
if (semifinalNames[i] != null)
{
semifinalNames[i].transform.localScale = new UnityEngine.Vector3(0.6f * this.screenWidth / 1000, 0.6f * this.screenWidth / 1000, ((float)(1)));
// The second column sits at x = -0.25 widths, with rows 0.25 widths apart: i = 0 at +0.19, i = 1
// at -0.06 and i = 2 at -0.31.
semifinalNames[i].transform.localPosition = new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.25f * this.screenWidth, this.GUIcamera.transform.localPosition.y + (0.19f - 0.25f * i) * this.screenWidth, ((float)(150)));
}
}
}
// From round 3 the single finalist label is placed in a third column, at x = +0.25 widths and y =
// -0.18 widths.
if (this.tournamentRound >= 3)
{
this.finalist2 = this.instanceAIname(this.finalSlot2AI);
if (this.finalist2 != null)
{
this.finalist2.transform.localScale = new UnityEngine.Vector3(0.6f * this.screenWidth / 1000, 0.6f * this.screenWidth / 1000, ((float)(1)));
this.finalist2.transform.localPosition = new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * 0.25f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.18f * this.screenWidth, ((float)(150)));
}
}
// The horizontal offset is 0, and the vertical 145 is divided by resolutionFactorHeight so the
// caption keeps its place across resolutions.
this.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / this.resolutionFactorWidth, 145 / this.resolutionFactorHeight);
// The caption reads the tournament name followed by the round label. A round outside 1 to 3 leaves
// whatever text was set before.
if (this.tournamentRound == 1)
{
this.messageToUser.guiText.text = (this.tournamentNameText + ", Round 1");
}
else if (this.tournamentRound == 2)
{
this.messageToUser.guiText.text = (this.tournamentNameText + ", Semifinal");
}
else if (this.tournamentRound == 3)
{
this.messageToUser.guiText.text = (this.tournamentNameText + ", Final");
}
// isMatchGoingIndex is set to 1 by playMatch, so after a match has been started this shows the
// continue button instead of the play button.
if (this.isMatchGoingIndex == 1)
{
this.continueMatchButtonHiRes.SetActiveRecursively(true);
}
else
{
this.playMatchButtonHiRes.SetActiveRecursively(true);
}
this.goBackSpriteHiRes.SetActiveRecursively(true);
// Runs after the buttons are enabled.
this.tournamentButtonLanguages();
// isTournament and rotateTrophy are switched off again by removeTournamentResources.
this.isTournament = true;
this.rotateTrophy = true;
// Re-arms compete. This happens only here, after the screen is fully built.
this.loadTournamentRequested = false;
yield return null;
}
/// <summary>
/// Reverses loadTournamentResources: it clears the flags, hides the buttons and destroys every
/// object that method created, including semifinal and final labels that may never have been made.
/// It then hands off to transitionManagerHandoff.
/// </summary>
public virtual System.Collections.IEnumerator removeTournamentResources()
{
// The flags are cleared first, so code reading isTournament or rotateTrophy stops treating the
// tournament screen as active.
this.isTournament = false;
this.rotateTrophy = false;
this.clearText();
this.playMatchButtonHiRes.SetActiveRecursively(false);
this.continueMatchButtonHiRes.SetActiveRecursively(false);
this.goBackSpriteHiRes.SetActiveRecursively(false);
// Each field is destroyed through the same reference the build step stored, so a field reassigned
// elsewhere in the meantime would leave its earlier object in the scene.
UnityEngine.Object.Destroy(this.backgroundSprite);
UnityEngine.Object.Destroy(this.tournamentDrawSprite);
UnityEngine.Object.Destroy(this.trophy);
UnityEngine.Object.Destroy(this.flag);
UnityEngine.Object.Destroy(this.tournamentName);
UnityEngine.Object.Destroy(this.position2);
UnityEngine.Object.Destroy(this.position3);
UnityEngine.Object.Destroy(this.position4);
UnityEngine.Object.Destroy(this.position5);
UnityEngine.Object.Destroy(this.position6);
UnityEngine.Object.Destroy(this.position7);
UnityEngine.Object.Destroy(this.position8);
UnityEngine.Object.Destroy(this.semifinalist2);
UnityEngine.Object.Destroy(this.semifinalist3);
UnityEngine.Object.Destroy(this.semifinalist4);
UnityEngine.Object.Destroy(this.finalist2);
// Called after the Destroy calls, so that assets loaded through Resources.Load for this screen can
// be released once nothing references them.
UnityEngine.Resources.UnloadUnusedAssets();
// The handoff is started as a separate coroutine, not awaited, so this coroutine finishes after
// its one yield whatever the handoff does.
this.StartCoroutine(this.transitionManagerHandoff());
yield return null;
}
/// <summary>
/// Requests the transition into a match, guarded by loadMatchRequested in the same way compete uses
/// loadTournamentRequested.
/// </summary>
public virtual void playMatch()
{
if (!this.loadMatchRequested)
{
this.transitionIndex = 1001;
this.loadMatchRequested = true;
// Marking the match as started before the transition makes the next tournament screen show the
// continue button.
this.isMatchGoingIndex = 1;
this.StartCoroutine(this.transitionManager());
}
}
/// <summary>
/// Leaves training mode and saves before loading the rally.
/// </summary>
public virtual System.Collections.IEnumerator launchNextMatch()
{
this.trainingIndex = 0;
this.isTraining = false;
// The save happens after training is reset and before the rally loads, so the saved state has
// training off.
this.saveGame();
// Yielding on the started coroutine makes launchNextMatch finish only after loadTestRallyResources
// completes.
yield return this.StartCoroutine(this.loadTestRallyResources());
}
}
