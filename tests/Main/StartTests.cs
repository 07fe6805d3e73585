// The start chain: launch, the language choice on a first start, the intro menu, the language
// kept for the next start and chosen again from the intro; no way back from the language screen.
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void AFirstStartAsksForTheLanguageAndTheNextGoesStraightToTheMenu()
	{
		Host.Start();
		Host.Run("wait 5");
		// the back key does nothing on the language screen: a flag is its only way out
		Host.Run("key escape");
		Host.Run("wait 3");
		Assert.True(GameObject.Find("englishButton"));
		Assert.False(GameObject.Find("rallyButtonHiRes"));
		Host.Run("press englishButton");
		Host.Run("wait 3");
		Assert.False(GameObject.Find("englishFlag(Clone)"));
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
		Host.Run("press languageButton");
		Host.Run("wait 3");
		Host.Run("key escape");
		Host.Run("wait 3");
		Host.Run("press frenchButton");
		Host.Run("wait 3");
		Assert.True(GameObject.Find("rallyButtonHiRes"));
		Assert.Equal(3, PlayerPrefs.GetInt("languageIndex", 0));
	}
}
