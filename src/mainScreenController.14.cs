[System.Serializable]
public partial class mainScreenController : UnityEngine.MonoBehaviour
{
public int tournamentIndex;
public UnityEngine.GameObject tournamentDrawSprite;
public UnityEngine.GameObject trophy;
public UnityEngine.GameObject flag;
public UnityEngine.GameObject tournamentName;
public UnityEngine.GameObject USAflag;
public UnityEngine.GameObject GUIcamera;
public float screenAspectFactor;
public float screenWidth;
public UnityEngine.GameObject frenchFlag;
public virtual void instanceTournamentDraw()
{
this.getDraw();
if (tournamentIndex == 1)
{
this.tournamentDrawSprite = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("tournamentDrawPrefab"))), new UnityEngine.Vector3(((float)(0)), ((float)(145)), ((float)(200))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentDrawSprite.transform.localScale = new UnityEngine.Vector3(this.screenAspectFactor * 11 * this.screenWidth / 1000, this.screenAspectFactor * 11 * this.screenWidth / 1000, ((float)(1)));
this.tournamentDrawSprite.transform.localPosition = new UnityEngine.Vector3(this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + -0.045f * this.screenWidth, ((float)(200)));
this.trophy = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("futuresTrophy2"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -0.01f * this.screenWidth, this.GUIcamera.transform.localPosition.y + 0.25f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(120)), ((float)(0))))));
this.trophy.transform.localScale = new UnityEngine.Vector3(10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000, 10 * this.screenWidth / 1000);
this.flag = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USAflag"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x + this.screenAspectFactor * -1.43f * this.screenWidth, this.GUIcamera.transform.localPosition.y + this.screenAspectFactor * 0.85f * this.screenWidth, ((float)(350))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(-90)), ((float)(0))))));
this.flag.transform.localScale = new UnityEngine.Vector3(170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000, 170 * this.screenWidth / 1000);
this.tournamentName = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(((UnityEngine.Object)(UnityEngine.Resources.Load("USfutures1"))), new UnityEngine.Vector3(this.GUIcamera.transform.localPosition.x, this.GUIcamera.transform.localPosition.y + 0.9f * this.screenWidth, ((float)(10))), UnityEngine.Quaternion.Euler(((float)(0)), ((float)(0)), ((float)(0))))));
this.tournamentName.transform.localScale = new UnityEngine.Vector3(0.9f * this.screenWidth / 1000, 0.9f * this.screenWidth / 1000, ((float)(1)));
}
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
}
