/*
 * Chooses the AI opponent's next shot type and court target, and holds small player-side helpers
 * for targets, hit permission, bounce and line flags, and the intro animation. aiStrategy makes
 * three random rolls in order: shot spin from the character's style weights, then an aggressive
 * plan coded as AIstrategy 0 to 8, then serve and court-position rules that can overwrite that
 * code. A switch on the final code then picks activeAItargetTransform. aiStrategy sets
 * aiHaveStrategy and clears aiHitComplete; checkAIstrategy clears aiHaveStrategy again once
 * aiHitComplete is true, and while the plan is 5 or 6 it also re-picks the target on every call.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController : MonoBehaviour
{
	//Main AI Function
	public IEnumerator aiStrategy()
	{
		//Shot characteristics
		randomFloat = Random.value; 
		// The three style weights act as cumulative bands over Random.value. For example, with
		// isFlatHitter 0.2, isTopspinner 0.5 and isSlicer 0.3, a roll of 0.6 fails 0.2, passes 0.7
		// and picks topspin. If the weights sum below the roll, no branch runs and the spin flags
		// keep their values from the last call.
		if (randomFloat < isFlatHitter)
		{
			hitFlat = true;
			hitTopspin = false;
			hitSlice = false;
			isTopspinAI = false;
			isSliceAI = false;
		}
		else if(randomFloat < (isTopspinner+isFlatHitter))
		{
			hitFlat = false;
			hitTopspin = true;
			hitSlice = false;
			isTopspinAI = true;
			isSliceAI = false;
		}
		else if(randomFloat < (isSlicer+isTopspinner+isFlatHitter))
		{
			hitFlat = false;
			hitTopspin = false;
			hitSlice = true;
			isSliceAI = true;
			isTopspinAI = false;
		}
		
		//AggressiveRating
		randomFloat = Random.value;
		// aiAgressiveRating is the chance of choosing an attacking plan at all; otherwise the plan
		// becomes 0, the neutral reset.
		if (randomFloat < aiAgressiveRating)
		{
		// A fresh roll is checked against cumulative risk bands in the order flat, spin,
		// serve-volley, chip-charge, drop shot, drop-and-charge and plain charge. A roll beyond
		// the last band leaves AIstrategy at its previous value.
		randomFloat = Random.value;
			// The flat band is skipped for a pure slicer or pure topspinner (weight exactly 1).
			// AIstrategy still holds last call's code here, so a pending serve-and-volley plan (4)
			// blocks it.
			if (randomFloat < flatRisk && isSlicer != 1 && isTopspinner != 1 && AIstrategy != 4)
			{
				hitFlat = true;
				hitTopspin = false;
				hitSlice = false;
				isTopspinAI = false;
				isSliceAI = false;
				AIstrategy = 1;
			}
			else if (randomFloat < (spinRisk+flatRisk) && AIstrategy != 4)
			{
				// A spin shot already chosen by the first roll is kept. If the first roll chose
				// flat, the same risk roll is reused against the topspin and slice style bands to
				// pick a spin.
				if (hitFlat == false)
				{
				
				AIstrategy = 2;
				}
				else if(randomFloat < (isTopspinner+isFlatHitter))
				{
					hitFlat = false;
					hitTopspin = true;
					hitSlice = false;
					isTopspinAI = true;
					AIstrategy = 2;
				}
				else if(randomFloat < (isSlicer+isTopspinner+isFlatHitter))
				{
					hitFlat = false;
					hitTopspin = false;
					hitSlice = true;
					isSliceAI = true;
					AIstrategy = 2;
				}
			}
			else if (randomFloat < (spinRisk+flatRisk+serveVolleyRisk) && serveMode || AIstrategy == 4)
			{
			// The same band means serve-and-volley (4) while serving and a volley follow-in (5)
			// during a rally.
			if (serveMode)
			AIstrategy = 4;
			else
			AIstrategy = 5;
			}
			else if (randomFloat < (spinRisk+flatRisk+serveVolleyRisk+chipChargeRisk) && AIstrategy != 4)
			{
				// Chip and charge forces a slice and shares plan code 6 with the drop-and-charge
				// band.
				hitFlat = false;
				hitTopspin = false;
				hitSlice = true;
				isSliceAI = true;
				isTopspinAI = false;
				AIstrategy = 6;
			}
			else if (randomFloat < (spinRisk+flatRisk+serveVolleyRisk+chipChargeRisk+dropShotRisk))
			{
				// A drop shot is flagged flat plus isDropshotAI; code 7 picks targets without the
				// approach flags that case 6 sets.
				hitFlat = true;
				isDropshotAI = true;
				hitTopspin = false;
				hitSlice = false;
				isTopspinAI = false;
				isSliceAI = false;
				AIstrategy = 7;
			}
			else if (randomFloat < (spinRisk+flatRisk+serveVolleyRisk+chipChargeRisk+dropShotRisk+dropShotChargeRisk))
			{
				hitFlat = true;
				isDropshotAI = true;
				hitTopspin = false;
				hitSlice = false;
				isTopspinAI = false;
				isSliceAI = false;
				AIstrategy = 6;
			}
			else if (randomFloat < (spinRisk+flatRisk+serveVolleyRisk+chipChargeRisk+dropShotRisk+dropShotChargeRisk+riskChargeRisk))
			{
				// Plain charge keeps whatever spin was already chosen and uses the approach plan
				// 6.
				AIstrategy = 6;
			}
		}
		else
		{
		AIstrategy = 0;
		}
		
		int randomNum = 0;
			
		//GLOBAL RULES - BASED ON CHARACTER INTEL
		//ServeMode target adjustment
		if (serveMode && AIstrategy != 4 && !isBeginner && serveIndex != 2)
		{
		AIstrategy = 3;
		isSliceAI = false;
		isTopspinAI = false;
		isLobAI = false;
		isDropshotAI = false;
		hitTopspin = false;
		hitSlice = false;
		hitFlat = true;
		}
		else if (serveMode && AIstrategy == 4 && !isBeginner && serveIndex != 2)
		{
		// Only this branch sets followServeIn; cases 3 and 4 below pick from identical target
		// sets.
		AIstrategy = 4;
		isSliceAI = false;
		isTopspinAI = false;
		isLobAI = false;
		isDropshotAI = false;
		hitTopspin = false;
		hitSlice = false;
		hitFlat = true;
		followServeIn = true;
		}
		else if (serveMode && isBeginner || serveMode && serveIndex == 2)
		{
		AIstrategy = 8;
		isSliceAI = false;
		isTopspinAI = false;
		isLobAI = false;
		isDropshotAI = false;
		hitTopspin = false;
		hitSlice = false;
		hitFlat = true;
		}
		
		//Behind and at net rule 
		if (!serveMode && playerCharacterTransform.position.x > -15) 
		{
			randomFloat = Random.value; 
			if (randomFloat < offensiveLob)
			{
			isLobAI = true;
			isDropshotAI = false;
			hitTopspin = false;
			hitSlice = false;
			isTopspinAI = false;
			isSliceAI = false;
			AIstrategy = 1;
			}
			else
			{
			isLobAI = false;
			if (hitFlat)
			AIstrategy = 1;
			else
			AIstrategy = 2;
			}
		}
		
		//In Middle of Court
		if (!serveMode)
		{
			// If the player and the AI are both past 9.5 on the same side in z, an approach plan
			// is dropped for a plain groundstroke of the current spin.
			if(playerCharacterTransform.position.z < -9.5f && simpleAItransform.position.z < -9.5f)
			{
				if (hitFlat)
				AIstrategy = 1;
				else
				AIstrategy = 2;
			}
			else if (playerCharacterTransform.position.z > 9.5f && simpleAItransform.position.z > 9.5f)
			{
				if (hitFlat)
				AIstrategy = 1;
				else
				AIstrategy = 2;
			}
		}
		
		//Don't serve volley unless in middle rule
		if (!serveMode && AIstrategy != 5 && AIstrategy != 6)
		{
			// Plans 5 and 6 survive this rule; any other plan becomes a groundstroke when the
			// player is more than 13 from centre in z.
			if(playerCharacterTransform.position.z < -13)
			{
				if (hitFlat)
				AIstrategy = 1;
				else
				AIstrategy = 2;
			}
			else if(playerCharacterTransform.position.z > 13)
			{
				if (hitFlat)
				AIstrategy = 1;
				else
				AIstrategy = 2;
			}
		}
		
		//dropshot rule
		if (!serveMode)
		{
			// This is the last override. With the player's x below -38 and the AI's x below 15, a
			// roll against dropShotRisk can turn any rally plan into drop-and-charge (6).
			if(playerCharacterTransform.position.x < -38 && simpleAItransform.position.x < 15)
			{
			randomFloat = Random.value;
			
			if (randomFloat < dropShotRisk)
				{
					hitFlat = true;
					isDropshotAI = true;
					hitTopspin = false;
					hitSlice = false;
					isTopspinAI = false;
					isSliceAI = false;
					AIstrategy = 6;
				}
			}
		}
		
		// Random.Range with int arguments excludes the upper bound, so Range(0,5) gives 0 to 4
		// with equal chance, and each number maps to exactly one target. Plans 1, 2, 5, 6 and 7
		// split the court into three zones by the player's z: for example, a player at z = 3 falls
		// in the first zone of plan 1 (z ≥ 2.5).
		switch (AIstrategy)
		{
			case 0:
				//Reset
				if (!isLobAI)
				{
					randomNum = Random.Range(0,5);
					if (randomNum == 0)
					activeAItargetTransform = playerSafe1IndexTransform;
					if (randomNum == 1)
					activeAItargetTransform = playerSafe2IndexTransform;
					if (randomNum == 2)
					activeAItargetTransform = playerIndex2Transform;
					if (randomNum == 3)
					activeAItargetTransform = playerSafe3IndexTransform;
					if (randomNum == 4)
					activeAItargetTransform = playerSafe4IndexTransform;
				}
				
				// A lob draws from only three of the reset targets.
				if (isLobAI)
				{
				randomNum = Random.Range(0,3);
				if (randomNum == 0)
				activeAItargetTransform = playerSafe1IndexTransform;
				if (randomNum == 1)
				activeAItargetTransform = playerSafe2IndexTransform;
				if (randomNum == 2)
				activeAItargetTransform = playerIndex2Transform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 1:
				//AINearBaseline 
				if (!isLobAI)
				{
					if(playerCharacterTransform.position.z >= 2.5)
					{
						randomNum = Random.Range(0,3);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe1IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe3IndexTransform;
						if (randomNum == 2)
						activeAItargetTransform = playerIndex5Transform;
					}
					else if (playerCharacterTransform.position.z >= -2.5)
					{
						randomNum = Random.Range(0,5);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe1IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe2IndexTransform;
						if (randomNum == 2)
						activeAItargetTransform = playerSafe3IndexTransform;
						if (randomNum == 3)
						activeAItargetTransform = playerSafe4IndexTransform;
						if (randomNum == 4)
						activeAItargetTransform = playerIndex2Transform;
					}
					else
					{
						randomNum = Random.Range(0,3);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe2IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe4IndexTransform;
						if (randomNum == 2)
						activeAItargetTransform = playerIndex5Transform;
					}
				}
				// A lob is aimed by the player's z: the first index target at z ≥ 2.5, one of
				// three between -2.5 and 2.5, and otherwise the third.
				if (isLobAI)
				{
					if (playerCharacterTransform.position.z >= 2.5)
					activeAItargetTransform = playerIndex1Transform;
					else if (playerCharacterTransform.position.z >= -2.5)
					{
						randomNum = Random.Range(0,3);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex1Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex2Transform;
						if (randomNum == 2)
						activeAItargetTransform = playerIndex3Transform;
					}
					else
					activeAItargetTransform = playerIndex3Transform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 2:
				//Return of serve / groundstroke  
				if(playerCharacterTransform.position.z >= 4)
				{
					randomNum = Random.Range(0,3);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex1Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex4Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerIndex2Transform;
				}
				else if (playerCharacterTransform.position.z >= -4)
				{
					randomNum = Random.Range(0,5);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex1Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex3Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerIndex4Transform;
					if (randomNum == 3)
					activeAItargetTransform = playerIndex6Transform;
					if (randomNum == 4)
					activeAItargetTransform = playerIndex5Transform;
				}
				else
				{
					randomNum = Random.Range(0,3);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex3Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex6Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerIndex2Transform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 3:
				//ServeMode target
				if (playerPositionsIndex == 2)
				{
				randomNum = Random.Range(0,3);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex4Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex5Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerSafe3IndexTransform;
				}
				if (playerPositionsIndex == 3)
				{
				randomNum = Random.Range(0,3);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex5Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex6Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerSafe4IndexTransform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 4:
				//ServeMode to net
				if (playerPositionsIndex == 2)
				{
				randomNum = Random.Range(0,3);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex4Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex5Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerSafe3IndexTransform;
				}
				if (playerPositionsIndex == 3)
				{
				randomNum = Random.Range(0,3);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex5Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex6Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerSafe4IndexTransform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 5:
				//Volley / Follow to net
				if(playerCharacterTransform.position.z >= 4)
				{
					randomNum = Random.Range(0,2);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex1Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex4Transform;
				}
				else if (playerCharacterTransform.position.z >= -4)
				{
					randomNum = Random.Range(0,4);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex1Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex3Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerIndex4Transform;
					if (randomNum == 3)
					activeAItargetTransform = playerIndex6Transform;
				}
				else
				{
					randomNum = Random.Range(0,2);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex3Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex6Transform;
				}
				// Clearing aiGetintoNet keeps checkAIstrategy from releasing this plan until the
				// net is reached again.
				aiGetintoNet = false;
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 6:
				//Chip and charge  / Drop Shot and charge
				if (hitFlat == false || isDropshotAI)
				{
					if(playerCharacterTransform.position.z >= 4)
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex1Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex4Transform;
					}
					else if (playerCharacterTransform.position.z >= -4)
					{
						randomNum = Random.Range(0,4);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex1Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex3Transform;
						if (randomNum == 2)
						activeAItargetTransform = playerIndex4Transform;
						if (randomNum == 3)
						activeAItargetTransform = playerIndex6Transform;
					}
					else
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex3Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex6Transform;
					}
				}
				else
				{
					if(playerCharacterTransform.position.z >= 2.5)
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe1IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe3IndexTransform;
					}
					else if (playerCharacterTransform.position.z >= -2.5)
					{
						randomNum = Random.Range(0,4);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe1IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe2IndexTransform;
						if (randomNum == 2)
						activeAItargetTransform = playerSafe3IndexTransform;
						if (randomNum == 3)
						activeAItargetTransform = playerSafe4IndexTransform;
					}
					else
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe2IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe4IndexTransform;
					}
				}
				aiGetintoNet = false;
				aiHitComplete = false;
				aiHaveStrategy = true;
				// Only plan 6 raises the approach flags.
				waitingForApproach = true;
				initialApproach = true;
			break;
			
			case 7: 
				//Charge AI only
				if(playerCharacterTransform.position.z >= 4)
				{
					randomNum = Random.Range(0,2);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex1Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex4Transform;
				}
				else if (playerCharacterTransform.position.z >= -4)
				{
					randomNum = Random.Range(0,4);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex1Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex3Transform;
					if (randomNum == 2)
					activeAItargetTransform = playerIndex4Transform;
					if (randomNum == 3)
					activeAItargetTransform = playerIndex6Transform;
				}
				else
				{
					randomNum = Random.Range(0,2);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex3Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerIndex6Transform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
			
			case 8:
				//ServePlacement Beginner
				if (playerPositionsIndex == 2)
				{
				randomNum = Random.Range(0,2);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex5Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerSafe3IndexTransform;
				}
				if (playerPositionsIndex == 3)
				{
				randomNum = Random.Range(0,2);
					if (randomNum == 0)
					activeAItargetTransform = playerIndex5Transform;
					if (randomNum == 1)
					activeAItargetTransform = playerSafe4IndexTransform;
				}
				aiHitComplete = false;
				aiHaveStrategy = true;
			break;
		}
		// All work happens before this first yield, so one MoveNext completes the whole decision.
		yield return null;
	}
	
	/// <summary>
	/// Runs independently of aiStrategy and only reads its flags, so it must be called after a plan
	/// exists to have any effect.
	/// </summary>
	public IEnumerator checkAIstrategy()
	{		
		if (AIstrategy == 0 && aiHitComplete)
		aiHaveStrategy = false;
		
		if(AIstrategy == 1 && aiHitComplete)
		aiHaveStrategy = false;
		
		if(AIstrategy == 2 && aiHitComplete)
		aiHaveStrategy = false;
		
		if(AIstrategy == 3 && aiHitComplete)
		aiHaveStrategy = false;
		
		if(AIstrategy == 4 && aiHitComplete)
		aiHaveStrategy = false;
		
		int randomNum;
		// Volley plan 5 stays active until both the hit is complete and the AI has reached the
		// net. Until then, every call re-picks a target with the same zones as case 5, so the aim
		// can change between calls.
		if(AIstrategy == 5)
		{
			if(aiHitComplete && aiGetintoNet)
			aiHaveStrategy = false;
			
			if(playerCharacterTransform.position.z >= 4)
			{
				randomNum = Random.Range(0,2);
				if (randomNum == 0)
				activeAItargetTransform = playerIndex1Transform;
				if (randomNum == 1)
				activeAItargetTransform = playerIndex4Transform;
			}
			else if (playerCharacterTransform.position.z >= -4)
			{
				randomNum = Random.Range(0,4);
				if (randomNum == 0)
				activeAItargetTransform = playerIndex1Transform;
				if (randomNum == 1)
				activeAItargetTransform = playerIndex3Transform;
				if (randomNum == 2)
				activeAItargetTransform = playerIndex4Transform;
				if (randomNum == 3)
				activeAItargetTransform = playerIndex6Transform;
			}
			else
			{
				randomNum = Random.Range(0,2);
				if (randomNum == 0)
				activeAItargetTransform = playerIndex3Transform;
				if (randomNum == 1)
				activeAItargetTransform = playerIndex6Transform;
			}
		}
		
		if(AIstrategy == 6)
		{
			if(aiHitComplete && aiGetintoNet)
			aiHaveStrategy = false;
			
			// This repeats case 6's split between spin or drop-shot targets and flat-shot targets,
			// re-picking on every call while the approach is active.
			if (hitFlat == false || isDropshotAI)
				{
					if(playerCharacterTransform.position.z >= 4)
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex1Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex4Transform;
					}
					else if (playerCharacterTransform.position.z >= -4)
					{
						randomNum = Random.Range(0,4);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex1Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex3Transform;
						if (randomNum == 2)
						activeAItargetTransform = playerIndex4Transform;
						if (randomNum == 3)
						activeAItargetTransform = playerIndex6Transform;
					}
					else
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerIndex3Transform;
						if (randomNum == 1)
						activeAItargetTransform = playerIndex6Transform;
					}
				}
				else
				{
				if(playerCharacterTransform.position.z >= 2.5)
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe1IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe3IndexTransform;
					}
					else if (playerCharacterTransform.position.z >= -2.5)
					{
						randomNum = Random.Range(0,4);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe1IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe2IndexTransform;
						if (randomNum == 2)
						activeAItargetTransform = playerSafe3IndexTransform;
						if (randomNum == 3)
						activeAItargetTransform = playerSafe4IndexTransform;
					}
					else
					{
						randomNum = Random.Range(0,2);
						if (randomNum == 0)
						activeAItargetTransform = playerSafe2IndexTransform;
						if (randomNum == 1)
						activeAItargetTransform = playerSafe4IndexTransform;
					}
				}
		}
		
		if(AIstrategy == 7 && aiHitComplete)
		aiHaveStrategy = false;
		
		if(AIstrategy == 8 && aiHitComplete)
		aiHaveStrategy = false;
	yield return null;
	}
	
	public IEnumerator playerStrategy()
	{
		// Range(0,6) yields 0 to 5, mapped one-to-one onto the first six opponent targets;
		// oppIndex7 to oppIndex9 are reachable only through updateTarget.
		playerStrategyIndex = Random.Range(0,6);
			
			if (playerStrategyIndex == 0)
			activeTargetTransform = oppIndex1Transform;
			if (playerStrategyIndex == 1) 
			activeTargetTransform = oppIndex2Transform;
			if (playerStrategyIndex == 2)
			activeTargetTransform = oppIndex3Transform;
			if (playerStrategyIndex == 3)
			activeTargetTransform = oppIndex4Transform;
			if (playerStrategyIndex == 4)
			activeTargetTransform = oppIndex5Transform;
			if (playerStrategyIndex == 5)
			activeTargetTransform = oppIndex6Transform;
		yield return null;
	}
	
	public void aiAllowHit()
	{
	// This only ever sets aiHitAllowed; it is never cleared here.
	if (isPlayerTurn == false)
	aiHitAllowed = true;
	}
	
	public void resetHits()
	{
		// Restores the gravity clock window to 1000 and 2000 and clears the bounce flags for both
		// sides, ready for the next stroke.
		gravityStartClockCount = 1000;
		gravityStopClockCount = 2000;
		clocksSinceHit = 0;
		ballBounced = false;
		playerBallBounced = false;
		aiBallBounced = false;
	} 

	public IEnumerator playNewIntroAnimation ()
	{
		// isIntro is re-tested before every crossfade and every wait, so clearing it mid-sequence
		// stops the remaining steps. The full run lasts about 9.7 s (1.8 + 4 + 3.4 + 0.5).
		if (isIntro)
		{
			//introcharacterAnimation1
			animationTarget.CrossFade("introBehindBack", 0.2f);
			countQueues++;
			playedYet = true;
		}
		
		if (isIntro)
		yield return new WaitForSeconds(1.8f);
		if (isIntro)
		animationTarget.CrossFade("introIdle", 0.2f);
		if (isIntro)
		yield return new WaitForSeconds(4);
		
		if(isIntro)
		animationTarget.CrossFade("introBounceBall", 0.2f);
		if (isIntro)
		yield return new WaitForSeconds(3.4f);
		
		if(isIntro)
		animationTarget.CrossFade("introIdle", 0.2f);
		if (isIntro)
		yield return new WaitForSeconds(0.5f);
		
		// playedYet is only reset when the intro runs to the end.
		if(isIntro)
		playedYet = false;
	}
	
	public void allowHit()
	{
	// a stroke only when the player has swiped for it
	if (isPlayerTurn == true && hasSwiped)
	hitAllowed = true;
	}
	
	// set when the ball touches a line trigger on its way down: that bounce is in
	public bool ballOnLine;
	
	public void lineTriggered()
	{
		// Only a live point counts, and only before the ball's first bounce, so a later line touch
		// cannot set the flag.
		if (pointOn && !pointEnded && tennisBall1Active && !ballBounced)
		ballOnLine = true;
	}
	
	public void netClearance()
	{
		if (pointOn && !pointEnded && tennisBall1Active)
		{
			// Each net crossing during a live point counts as one hit and starts a new flight, so
			// the line flag from the previous flight is cleared.
			numHits++;
			ballOnLine = false;
			// record the flight from the net to the bounce for a line-call challenge
			captureChallengeData = true;
		}
	}
	
	public void updateTarget()
	{
		// targetIndex 1 to 9 selects the matching opponent target; any other value leaves
		// activeTargetTransform unchanged.
		if (targetIndex == 1)
		activeTargetTransform = oppIndex1Transform;
		if (targetIndex == 2)
		activeTargetTransform = oppIndex2Transform;
		if (targetIndex == 3)
		activeTargetTransform = oppIndex3Transform;
		if (targetIndex == 4)
		activeTargetTransform = oppIndex4Transform;
		if (targetIndex == 5)
		activeTargetTransform = oppIndex5Transform;
		if (targetIndex == 6)
		activeTargetTransform = oppIndex6Transform;
		if (targetIndex == 7)
		activeTargetTransform = oppIndex7Transform;
		if (targetIndex == 8)
		activeTargetTransform = oppIndex8Transform;
		if (targetIndex == 9)
		activeTargetTransform = oppIndex9Transform;
	}
}
