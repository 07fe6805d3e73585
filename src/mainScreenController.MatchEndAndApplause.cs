/*
 * Runs the end of each rally and match on the main screen. It spawns a character prefab from a
 * numeric index, picks crowd applause by venue group and rally length, switches games per set, and
 * plays the win and loss sequences. playerWins and playerLoses set gameOver and start applause. In
 * a tournament they then update ranking and round, wait three seconds, set transitionIndex and
 * start transitionManager; outside one they offer a replay. invokeReplayMatchRequest shows that
 * prompt, and replayMatchYes and replayMatchNo act only on the first tap. Every clap method sets a
 * clip on applauseAudio or applauseAudio2 and calls Play, so a new clip on a source replaces what
 * that source was playing.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	//--function for instantiating AIs //
	public GameObject instanceAIname(object aiIndex)
	{
		// object.Equals is true only when aiIndex is a boxed int equal to the literal, so a boxed
		// long, short or string such as "1" matches nothing, and null matches nothing. Valid
		// indexes come in bands 1–10, 101–110, 201–210 and 301–310, plus 1000. Each loads a prefab
		// by name at (0, 150, 70) with no rotation. Any other value returns null, so callers get
		// no character for it.
		GameObject character = null;
		
		// These are separate ifs rather than else-ifs, but the literals all differ, so at most one
		// branch assigns character.
		if (object.Equals(aiIndex, 1))
		{
			// The cast requires the named Resources asset to be a GameObject prefab.
			character = (GameObject)Instantiate(Resources.Load("Hanson"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 2))
		{
			character = (GameObject)Instantiate(Resources.Load("Sanjay"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 3))
		{
			character = (GameObject)Instantiate(Resources.Load("Vassitz"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 4))
		{
			character = (GameObject)Instantiate(Resources.Load("Anderson"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 5))
		{
			character = (GameObject)Instantiate(Resources.Load("Powers"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 6))
		{
			character = (GameObject)Instantiate(Resources.Load("Palfrey"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 7))
		{
			character = (GameObject)Instantiate(Resources.Load("Cortez"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 8))
		{
			character = (GameObject)Instantiate(Resources.Load("Nguyen"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 9))
		{
			character = (GameObject)Instantiate(Resources.Load("Silvers"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 10))
		{
			character = (GameObject)Instantiate(Resources.Load("Pozner"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 101))
		{
			character = (GameObject)Instantiate(Resources.Load("Grivich"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 102))
		{
			character = (GameObject)Instantiate(Resources.Load("Alvarez"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 103))
		{
			character = (GameObject)Instantiate(Resources.Load("Ho Le"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 104))
		{
			character = (GameObject)Instantiate(Resources.Load("Snudgrez"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 105))
		{
			character = (GameObject)Instantiate(Resources.Load("Loggia"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 106))
		{
			character = (GameObject)Instantiate(Resources.Load("Evans"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 107))
		{
			character = (GameObject)Instantiate(Resources.Load("P Garcia"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 108))
		{
			character = (GameObject)Instantiate(Resources.Load("D Shin"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 109))
		{
			character = (GameObject)Instantiate(Resources.Load("J Vlasix"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 110))
		{
			character = (GameObject)Instantiate(Resources.Load("P Gupta"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 201))
		{
			character = (GameObject)Instantiate(Resources.Load("Storniole"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 202))
		{
			character = (GameObject)Instantiate(Resources.Load("Cullen"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 203))
		{
			character = (GameObject)Instantiate(Resources.Load("Jackson"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 204))
		{
			character = (GameObject)Instantiate(Resources.Load("Gonzalez"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 205))
		{
			character = (GameObject)Instantiate(Resources.Load("V Hoang"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 206))
		{
			character = (GameObject)Instantiate(Resources.Load("Balu"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 207))
		{
			character = (GameObject)Instantiate(Resources.Load("Edmonds"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 208))
		{
			character = (GameObject)Instantiate(Resources.Load("Spiller"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 209))
		{
			character = (GameObject)Instantiate(Resources.Load("Harvest"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 210))
		{
			character = (GameObject)Instantiate(Resources.Load("Patel"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 301))
		{
			character = (GameObject)Instantiate(Resources.Load("Drazon"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 302))
		{
			character = (GameObject)Instantiate(Resources.Load("Munro"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 303))
		{
			character = (GameObject)Instantiate(Resources.Load("Schmootz"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 304))
		{
			character = (GameObject)Instantiate(Resources.Load("Hix"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 305))
		{
			character = (GameObject)Instantiate(Resources.Load("Jerome"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 306))
		{
			character = (GameObject)Instantiate(Resources.Load("Matt"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 307))
		{
			character = (GameObject)Instantiate(Resources.Load("Curt"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 308))
		{
			character = (GameObject)Instantiate(Resources.Load("Marcus"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 309))
		{
			character = (GameObject)Instantiate(Resources.Load("Daniel"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 310))
		{
			character = (GameObject)Instantiate(Resources.Load("Bradley"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		if (object.Equals(aiIndex, 1000))
		{
			character = (GameObject)Instantiate(Resources.Load("Bye"), new Vector3(0, 150, 70), Quaternion.Euler (0, 0, 0));
		}
		// Still null when aiIndex matched none of the listed values.
		return character;
	}
	
	
	//--function for applause, which is different for matches vs tournaments as well as for different tournament sizes //
	
	public IEnumerator applause () 
	{
		// The round is copied before the first yield, and StartCoroutine runs this body up to that
		// yield at once. playerWins starts applause before raising tournamentRound, so winning the
		// final starts applause with round 3, and applauseRound stays 3 after playerWins sets it
		// to 4. Any tournamentIndex outside the three groups below plays nothing but still clears
		// matchLaunch.
		int applauseRound = tournamentRound;
		// Three venue groups follow: 1, 2 and 101; 11, 12 and 102; and 21–24 with 103. Each group
		// has its own delays and clips.
		if (tournamentIndex == 1 || tournamentIndex == 2 || tournamentIndex == 101)	
		{
			// Light tier: rallies under 7 hits, or the first applause after matchLaunch, while the
			// game is running and hitNetWinner is false.
			if (((numHits < 7) || matchLaunch) && gameOver == false && hitNetWinner == false)
			{
				// Waits a random 0.3 to 1.0 seconds before clapping.
				yield return new WaitForSeconds (0.3f + Random.value * 0.7f);
		
				float randomFloat10 = 0;
				int switchInt = 0;
		
				// Random.value can return exactly 1.0. That value matches no band, so switchInt
				// stays 0 like the first band; otherwise each of the five cases has about a 20%
				// chance.
				randomFloat10 = Random.value;
				
				if(randomFloat10 < 0.2f) {switchInt = 0;}
				else if(randomFloat10 >= 0.2f && randomFloat10 < 0.4f) {switchInt = 1;}
				else if(randomFloat10 >= 0.4f && randomFloat10 < 0.6f) {switchInt = 2;}
				else if(randomFloat10 >= 0.6f && randomFloat10 < 0.8f) {switchInt = 3;}
				else if(randomFloat10 >= 0.8f && randomFloat10 < 1) {switchInt = 4;}
				
				// Case 2 plays claps1 on applauseAudio and claps2 on applauseAudio2 together, and
				// case 4 stays silent.
				switch(switchInt)
				{
					case 0:
					StartCoroutine(claps1());
					break;
					case 1:
					claps2();
					break;
					case 2:
					StartCoroutine(claps1());
					claps2();
					break;
					case 3:
					claps3();
					break;
					case 4:
					break;
				}
			}
			else if (numHits < 15 && gameOver == false)
			{
				// Unlike the middle tiers of the other two venue groups, this one does not test
				// hitNetWinner. A hitNetWinner rally under 15 hits, with the game still running,
				// lands here.
				yield return new WaitForSeconds (0.3f + Random.value * 0.7f);
				// applauseRound 3 means the round being played was the third, and it gets claps4
				// instead of claps3.
				if (applauseRound == 3)
				{
					claps4 ();
				}
				else
				{
					claps3();
				}
			}
			else
			{
				// Reached when gameOver is set or the rally has 15 or more hits.
				yield return new WaitForSeconds (0.3f + Random.value * 0.7f);
				if (applauseRound == 3)
				{
				claps5();
				}
				else
				{
					// claps2 and claps3 use different sources, so both are heard at once.
					claps2();
					claps3 ();
				}
			}
		}
		else if (tournamentIndex == 11 || tournamentIndex == 12 || tournamentIndex == 102)
		{
			if (((numHits < 7) || matchLaunch) && gameOver == false && hitNetWinner == false)
			{
				// Stadium venues wait a random 0.2 to 0.9 seconds.
				yield return new WaitForSeconds (0.2f + Random.value * 0.7f);
				// Each test draws a new Random.value. That gives 50% stadiumClaps1, 0.5 × 0.9 =
				// 45% stadiumClaps2 and 5% stadiumClaps3.
				if(Random.value < 0.5f) {stadiumClaps1();}
				else if (Random.value < 0.9f) {stadiumClaps2();}
				else {stadiumClaps3();}
			}
			else if (numHits < 15 && hitNetWinner == false && gameOver == false)
			{
				yield return new WaitForSeconds (0.2f + Random.value * 0.7f);
				if (applauseRound == 3)
				{
					stadiumClaps2();
					stadiumClaps4();
				}
				else
				{
					stadiumClaps4();
				}
			}
			else
			{
				// Both tiers above exclude hitNetWinner, so this else also catches any
				// hitNetWinner rally, besides gameOver and rallies of 15 or more hits.
				yield return new WaitForSeconds (0.2f + Random.value * 0.7f);
				if (applauseRound == 3)
				{
					stadiumClaps5();
				}
				else
				{
					stadiumClaps4();
					stadiumClaps3();
				}
			}
		}
		else if (tournamentIndex == 21 || tournamentIndex == 22 || tournamentIndex == 23 || tournamentIndex == 24 || tournamentIndex == 103)
		{
			if (((numHits < 7) || matchLaunch) && gameOver == false && hitNetWinner == false)
			{
				// The pro venues wait a shorter random 0.1 to 0.4 seconds.
				yield return new WaitForSeconds (0.1f + Random.value * 0.3f);
				if(Random.value < 0.5f) {proClaps2 ();}
				else {proClaps3();}
			}
			else if (numHits < 15 && hitNetWinner == false && gameOver == false)
			{
				yield return new WaitForSeconds (0.1f + Random.value * 0.3f);
				// Each choice pairs proClaps2 on applauseAudio with a cheer on applauseAudio2, so
				// the clap and the cheer play together.
				if(Random.value < 0.5f) 
				{
					proClaps2();
					proClaps1();
				}
				else
				{
					proClaps2();
					proClaps6();
				}
			}
			else
			{
				yield return new WaitForSeconds (0.1f + Random.value * 0.3f);
				// In round 3 a coin flip picks one of two layered pairs; other rounds get
				// proClaps5 alone.
				if (applauseRound == 3)
				{
					if(Random.value < 0.5f) {proClaps4 ();proClaps1();}
					else {proClaps5();proClaps6();}
				}
				else
				{
					proClaps5();
				}
			}
		}
		// Cleared after every branch. matchLaunch therefore forces the light tier for a single
		// applause, whatever numHits is.
		matchLaunch = false;
	}
	
	//--function for small group tournament clapping //
	
	public IEnumerator claps1()
	{
		// Plays clap_01 one to four times. The integer Random.Range(0, 4) returns 0–3, and the
		// loop runs numClaps + 1 times. Volume falls linearly from 0.9 to 0.3: with numClaps 3 the
		// claps play at 0.9, 0.7, 0.5 and 0.3. With numClaps 0 the ternary avoids a division by
		// zero and plays once at 0.9.
		int j = 0;
		int numClaps = 0;
		
		float float1 = 0;
		float float2 = 0;
		float clapVolume = 0;
		
		applauseAudio.audio.clip = (AudioClip)Resources.Load("clap_01");
		
		numClaps = Random.Range(0, 4);
		
		for (j=0; j <= numClaps; j++)
		{	
			applauseAudio.audio.pitch = 0.8f;
			
			// Copying to floats keeps float1 / float2 from being integer division, which would
			// give 0 for every clap but the last.
			float1 = j;
			float2 = numClaps;
			
			clapVolume = float2 > 0 ? 0.3f + (0.6f - 0.6f*(float1/float2)) : 0.9f;
			
			applauseAudio.audio.volume = clapVolume;
	
			applauseAudio.audio.Play();
			// Spaces the claps 0.3 to 0.5 seconds apart.
			yield return new WaitForSeconds (0.3f + Random.value * 0.2f);
		}
	}
	
	/// <summary>
	/// claps2 and claps5 use applauseAudio2, while claps3 and claps4 use applauseAudio. applause
	/// can therefore layer one from each, as in the claps2 plus claps3 case.
	/// </summary>
	public void claps2()
	{
		applauseAudio2.audio.clip = (AudioClip)Resources.Load("smallGroupClapping4");
		applauseAudio2.audio.pitch = 1;
		applauseAudio2.audio.volume = 0.4f;
		applauseAudio2.audio.Play();
	}
	
	public void claps3()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("smallGroupClapping3");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.5f;
		applauseAudio.audio.Play();
	}
	
	public void claps4()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("smallGroupClapping2");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.5f;
		applauseAudio.audio.Play();
	}
	
	public void claps5()
	{
		applauseAudio2.audio.clip = (AudioClip)Resources.Load("smallGroupClapping1");
		applauseAudio2.audio.pitch = 1;
		applauseAudio2.audio.volume = 0.5f;
		applauseAudio2.audio.Play();
	}
	
	//--function for stadium claps during tournaments //
	
	public void stadiumClaps1()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("smallGroupClapping2");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.4f;
		applauseAudio.audio.Play();
	}
	
	public void stadiumClaps2()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("stadiumCheer4");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.4f;
		applauseAudio.audio.Play();
	}
	
	public void stadiumClaps3()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("stadiumCheer1");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.4f;
		applauseAudio.audio.Play();
	}
	
	public void stadiumClaps4()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("stadiumCheer3");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.4f;
		applauseAudio.audio.Play();
	}
	
	public void stadiumClaps5()
	{
		// Of the stadium methods, only this one drives both sources, layering stadiumCheer2 and
		// stadiumCheer3.
		applauseAudio.audio.clip = (AudioClip)Resources.Load("stadiumCheer2");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.4f;
		applauseAudio.audio.Play();
		applauseAudio2.audio.clip = (AudioClip)Resources.Load("stadiumCheer3");
		applauseAudio2.audio.pitch = 1;
		applauseAudio2.audio.volume = 0.4f;
		applauseAudio2.audio.Play();
	}
	
	
	//--functions for Pro Clapping during Pro Tournaments //
	
	public void proClaps1()
	{
		// proClaps1, 3 and 6 use applauseAudio2, and proClaps2, 4 and 5 use applauseAudio. Each
		// pair that applause plays together takes one clip from each source.
		applauseAudio2.audio.clip = (AudioClip)Resources.Load("stadiumCheer2");
		applauseAudio2.audio.pitch = 1;
		applauseAudio2.audio.volume = 0.6f;
		applauseAudio2.audio.Play();
	}
	public void proClaps2()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("proClaps2");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.4f;
		applauseAudio.audio.Play();
	}
	public void proClaps3()
	{
		applauseAudio2.audio.clip = (AudioClip)Resources.Load("proClaps3");
		applauseAudio2.audio.pitch = 1;
		applauseAudio2.audio.volume = 0.4f;
		applauseAudio2.audio.Play();
	}
	public void proClaps4()
	{
		// proClaps4 and proClaps5 play at 0.7, louder than the other pro clips.
		applauseAudio.audio.clip = (AudioClip)Resources.Load("proClaps4");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.7f;
		applauseAudio.audio.Play();
	}
	public void proClaps5()
	{
		applauseAudio.audio.clip = (AudioClip)Resources.Load("proClaps5");
		applauseAudio.audio.pitch = 1;
		applauseAudio.audio.volume = 0.7f;
		applauseAudio.audio.Play();
	}
	public void proClaps6()
	{
		applauseAudio2.audio.clip = (AudioClip)Resources.Load("stadiumCheer1");
		applauseAudio2.audio.pitch = 1;
		applauseAudio2.audio.volume = 0.6f;
		applauseAudio2.audio.Play();
	}
	
	//-- function for modifying game setting re: games per set //
	
	public void toggleGamesPerSet()
	{
		// Flips between 1 and 4 only. Any other gamesPerSet is left unchanged and no label is
		// written. The label uses the singular "game" for 1.
		if (gamesPerSet ==1)
		{
			gamesPerSet = 4;
			
			debugOnScreen2.guiText.text = gamesPerSet + " games per set.";
		}
		else if (gamesPerSet ==4)
		{
			gamesPerSet = 1;
			
			debugOnScreen2.guiText.text = gamesPerSet + " game per set.";
		}
	}
	
	//--functions for when player or AI wins or loses a match //

	public IEnumerator playerWins () 
	{
		// A tournamentRound of 100 selects the non-tournament branch. Otherwise the round is
		// raised by one, and only a result of 2, 3 or 4 plays the celebration and starts a
		// transition. Any other result skips them but still runs the difficulty hint, zeroes the
		// scores and saves.
		bringInAd();
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		if (tournamentRound != 100)
		{
			playerChallenges = 3;
			
			playerJustWon = true;
			
			gameOver = true;
			
			// Started before tournamentRound is raised, so applause reads the round that was just
			// played (see applauseRound).
			StartCoroutine(applause ());
			
			isMatchGoingIndex = 0;
			
			tournamentRound = tournamentRound + 1;
			
			accolades();
			
			increaseRanking();
			
			if (tournamentRound == 2) //player wins the tournament's first match and goes to semifinals
			{
				// Each celebration blends look_around_1 on layer 1 with victory_4 on layer 2.
				// victory_4 is limited to the two shoulder transforms, and the pose holds for
				// three seconds before the draw advances.
				playerLookAround2.speed = 1;
				playerLookAround2.time = 1;
				playerLookAround2.layer = 1;
				
				animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopSameLayer);
				
				playerCelebrate1.AddMixingTransform(playerLeftShoulderTransform);
				playerCelebrate1.AddMixingTransform(playerRightShoulderTransform);
				playerCelebrate1.speed = 0.6f;
				playerCelebrate1.time = 1;
				playerCelebrate1.layer = 2;
				animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopSameLayer);
				yield return new WaitForSeconds (3);
				
				// Three coin flips fill semifinal slots 2–4 with one AI from each draw pair: 3/4,
				// 5/6 and 7/8.
				if (Random.value > 0.5f){semifinalSlot2AI = drawSlot3AI;}
				else {semifinalSlot2AI = drawSlot4AI;}
				
				if (Random.value > 0.5f){semifinalSlot3AI = drawSlot5AI;}
				else {semifinalSlot3AI = drawSlot6AI;}
				
				if (Random.value > 0.5f){semifinalSlot4AI = drawSlot7AI;}
				else {semifinalSlot4AI = drawSlot8AI;}
				
				transitionIndex = 1007;
				StartCoroutine(transitionManager());
			}
			else if (tournamentRound == 3) //player wins the tournament's second match and goes to the finals
			{
				playerLookAround2.speed = 1;
				playerLookAround2.time = 1;
				playerLookAround2.layer = 1;
				
				animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopSameLayer);
				
				playerCelebrate1.AddMixingTransform(playerLeftShoulderTransform);
				playerCelebrate1.AddMixingTransform(playerRightShoulderTransform);
				playerCelebrate1.speed = 0.6f;
				playerCelebrate1.time = 1;
				playerCelebrate1.layer = 2;
				animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopSameLayer);
				yield return new WaitForSeconds (3);
				
				// One coin flip picks finalSlot2AI from semifinal slots 3 and 4.
				if (Random.value > 0.5f){finalSlot2AI = semifinalSlot3AI;}
				else {finalSlot2AI = semifinalSlot4AI;}
				
				transitionIndex = 1007;
				StartCoroutine(transitionManager());
			}
			else if (tournamentRound == 4) //player wins the tournament's final match and the tournament 
			{
				playerWinsTournament = true;
				
				playerLookAround2.speed = 1;
				playerLookAround2.time = 1;
				playerLookAround2.layer = 1;
				
				animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopSameLayer);
				
				playerCelebrate1.AddMixingTransform(playerLeftShoulderTransform);
				playerCelebrate1.AddMixingTransform(playerRightShoulderTransform);
				playerCelebrate1.speed = 0.6f;
				playerCelebrate1.time = 1;
				playerCelebrate1.layer = 2;
				animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopSameLayer); 
				yield return new WaitForSeconds (3);
				
				// After the final, tournament state is cleared. The same 1007 transition then
				// follows as after the earlier rounds.
				isTournamentGoingIndex =0;
				tournamentRound =0;
				transitionIndex= 1007;
				StartCoroutine(transitionManager ());
			}
			
			// Runs after the wait and reads the scores before they are zeroed below. A margin of
			// four games or more shows the hint, but only once: 4–0 shows it and 4–1 does not.
			if(playerGameScore - aiGameScore >= 4) {
				if (!didShowDifficultyAlert) {
					EtceteraAndroid.showAlert( "Nice win!", "If you are finding the game too easy, try adjusting 'difficulty' and 'run mode' settings.", "OK" );
					didShowDifficultyAlert = true;
				}
			}
			
			// Game scores are zeroed only in the tournament branch, before saveGame.
			playerGameScore =0;
			aiGameScore =0;
			
			saveGame();
		}
		else
		{	//--player beats an AI while not in a tournament //
			
			// Outside a tournament, ranking, challenges and round are left alone and nothing is
			// saved. After the celebration and three seconds, the replay prompt appears.
			playerJustWon = true;
			
			gameOver = true;
			
			StartCoroutine(applause ());
			
			isMatchGoingIndex = 0;
			
			playerLookAround2.speed = 1;
			playerLookAround2.time = 1;
			playerLookAround2.layer = 1;
			
			animationTarget.CrossFade("look_around_1", 0.2f, PlayMode.StopSameLayer);
			
			playerCelebrate1.AddMixingTransform(playerLeftShoulderTransform);
			playerCelebrate1.AddMixingTransform(playerRightShoulderTransform);
			playerCelebrate1.speed = 0.6f;
			playerCelebrate1.time = 1;
			playerCelebrate1.layer = 2;
			animationTarget.CrossFade("victory_4", 0.2f, PlayMode.StopSameLayer); 
			
			if(playerGameScore - aiGameScore >= 4) {
				if (!didShowDifficultyAlert) {
					EtceteraAndroid.showAlert( "Nice win!", "If you find the game too easy, try adjusting 'difficulty' and 'run mode' settings.", "OK" );
					didShowDifficultyAlert = true;
				}
			}
			
			yield return new WaitForSeconds (3);
			
			invokeReplayMatchRequest();
		}
	}
	
	public IEnumerator playerLoses () 
	{
		// Unlike playerWins, this method does not call bringInAd or set playerJustWon. In a
		// tournament every loss lowers the ranking and, after three seconds, clears
		// isTournamentGoingIndex and tournamentRound. It then starts transition 1007 and saves,
		// and the save runs only after the transition has been started.
		optionsSpriteHiRes.SetActiveRecursively(false);
		if (tournamentRound != 100)
		{
			playerChallenges = 3;
			
			gameOver = true;
			
			StartCoroutine(applause ());
			
			isMatchGoingIndex = 0;
			
			decreaseRanking();
			
			yield return new WaitForSeconds (3);
			
			isTournamentGoingIndex =0;
			tournamentRound =0;
			transitionIndex= 1007;
			StartCoroutine(transitionManager ());
			
			saveGame();
		}
		else
		{
			gameOver = true;
			
			StartCoroutine(applause ());
			
			isMatchGoingIndex = 0;
			
			yield return new WaitForSeconds (3);
			
			invokeReplayMatchRequest();
		}
	}
	
	//--functions for asking to replay after a match that is not in a tournament //
	
	public void invokeReplayMatchRequest()
	{
		// Clearing replayMatchPressed lets one of replayMatchYes or replayMatchNo act once.
		// English shows the existing wouldLikeSpriteHiRes sprite, and languages 1–6 instantiate a
		// translated text prefab. For any other languageIndex only the yes and no buttons appear.
		replayMatchPressed = false;
		
		clearText();
		
		optionsSpriteHiRes.SetActiveRecursively(false);
		
		if (languageIndex == 0)
		{
			wouldLikeSpriteHiRes.SetActiveRecursively(true);
		}
		else if (languageIndex == 1)
		{
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchTextJapanese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
		}
		else if (languageIndex == 2)
		{
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchTextKorean"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
		}
		else if (languageIndex == 3)
		{
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchTextFrench"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
		}
		else if (languageIndex == 4)
		{
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchTextChinese"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
		}
		else if (languageIndex == 5)
		{
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchTextSpanish"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
		}
		else if (languageIndex == 6)
		{
			replayMatchText = (GameObject)Instantiate(Resources.Load("replayMatchTextGerman"), new Vector3(0, 150, 70), Quaternion.Euler(0, 0, 0));
		}
		
		if (languageIndex >= 1 && languageIndex <= 6)
		{
			// Scale and height follow screenWidth. At screenWidth 1000 the text is scaled 1.01 and
			// sits 350 above the GUI camera.
			replayMatchText.transform.localScale = new Vector3(1.01f * screenWidth / 1000, 1.01f * screenWidth / 1000, 1);
			replayMatchText.transform.localPosition = new Vector3(screenAspectFactor * 0.001f * screenWidth, GUIcamera.transform.localPosition.y + 0.35f * screenWidth, 5);
		}
		
		replayMatchYesButtonHiRes.SetActiveRecursively(true);
		replayMatchNoButtonHiRes.SetActiveRecursively(true);
	}
	
	public void replayMatchYes()
	{
		if (!replayMatchPressed)
		{
			// replayMatchPressed stays true until invokeReplayMatchRequest runs again, so further
			// taps on either button do nothing. Yes sets replayingMatch and starts transition
			// 1011; no starts transition 1010.
			replayMatchPressed = true;
			replayingMatch = true;
			wouldLikeSpriteHiRes.SetActiveRecursively(false);
			replayMatchYesButtonHiRes.SetActiveRecursively(false);
			replayMatchNoButtonHiRes.SetActiveRecursively(false);
			Destroy(replayMatchText);
			transitionIndex = 1011;
			StartCoroutine(transitionManager());
		}
	}
	
	public void replayMatchNo()
	{
		if (!replayMatchPressed)
		{
			replayMatchPressed = true;
			wouldLikeSpriteHiRes.SetActiveRecursively(false);
			replayMatchYesButtonHiRes.SetActiveRecursively(false);
			replayMatchNoButtonHiRes.SetActiveRecursively(false);
			Destroy(replayMatchText);
			transitionIndex = 1010;
			StartCoroutine(transitionManager());
		}
	}
}
