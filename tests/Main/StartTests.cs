// The start chain: launch, the language choice on a first start, the intro menu, and the
// language kept for the next start.
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void AFirstStartAsksForTheLanguageAndTheNextGoesStraightToTheMenu()
	{
		Host.Start();
		Host.Run("wait 5");
		Assert.True(GameObject.Find("englishButton"));
		Assert.False(GameObject.Find("rallyButtonHiRes"));
		Host.Run("press englishButton");
		Host.Run("wait 3");
		GameObject rally = GameObject.Find("rallyButtonHiRes");
		Assert.True(rally);
		Assert.True(rally.transform.Find("rallyEnglish").gameObject.active);
		Assert.False(rally.transform.Find("rallyJapanese").gameObject.active);
		Assert.False(GameObject.Find("englishButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("languageSelected", 0));

		Host.Start();
		Host.Run("wait 5");
		Assert.True(GameObject.Find("rallyButtonHiRes"));
		Assert.False(GameObject.Find("englishButton"));
	}
}
