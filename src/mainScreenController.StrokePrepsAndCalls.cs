/*
 * Handles the fine detail of a rally and of the career home screen. It turns raw points into games
 * and checks for changeovers, and it plays line calls, grunts and player calls through the one
 * shared audioSource1. It also prepares and ends player and AI strokes as animation clips, builds
 * and tears down the career home scene, and measures distances between the players, the ball and
 * the tap point. Each stroke prep method records a stroke index. playerCompleteStroke,
 * aiCompleteStroke, checkPlayerStroke and checkAIstroke decode that same index back into clip
 * names, so the encoding and the clip names must change together. loadCareerHomeResources creates
 * objects and sets guard flags that removeCareerHomeResources destroys and clears, so the two must
 * stay paired.
 */
using UnityEngine;
using System.Collections;

public partial class mainScreenController:MonoBehaviour {
    /// <summary>
    /// Sets changingSides from the parity of the total games, but only while neither side has won
    /// the set and the match is not over. Once the set is decided, changingSides keeps whatever
    /// value it had.
    /// </summary>
    public virtual void  checkChangover (){
        // && binds tighter than ||, so each side's test reads "fewer than gamesPerSet games, or
        // (lead under 2 and gamesPerSet is not 1)". With gamesPerSet 6, a 6-5 lead still passes
        // and play goes on, while 7-5 fails. With gamesPerSet 1, a single game ends the set,
        // because the two-clear rule is switched off.
        if (playerGameScore<gamesPerSet || playerGameScore-aiGameScore<2 && gamesPerSet!=1){
            if (aiGameScore<gamesPerSet || aiGameScore-playerGameScore<2 && gamesPerSet!=1){
                if (!gameOver){
                    // An even total means no change of ends. For example, at 2-1 the total is 3,
                    // which is odd, so changingSides becomes true; at 3-1 it is 4, so it becomes
                    // false.
                    if ((aiGameScore+playerGameScore)%2==0){
                        changingSides=false;
                    }else{
                        changingSides=true;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// updateScore calls this after each game it awards, so the serve alternates game by game.
    /// </summary>
    public virtual void  toggleServe (){
        isPlayerServe = !isPlayerServe;
    }
    
    /// <summary>
    /// Starts pointOver only while a level is running. Positions 0 and 1 start it at once.
    /// Positions 2 and 3, the ones announceScore treats as the AI serving, start it after 0.1 s.
    /// Any other position index starts nothing.
    /// </summary>
    public virtual IEnumerator  setupPoint (){
        if (levelLaunched){
            if (playerPositionsIndex==0){
                StartCoroutine(pointOver());
            }else if (playerPositionsIndex==1){
                StartCoroutine(pointOver());
            }else if (playerPositionsIndex==2){
                // levelLaunched is tested again after the wait, so leaving the level during the
                // 0.1 s does not start pointOver on a closed level.
                yield return new WaitForSeconds(0.1f);
                if (levelLaunched) StartCoroutine(pointOver());
            }else if (playerPositionsIndex==3){
                yield return new WaitForSeconds(0.1f);
                if (levelLaunched) StartCoroutine(pointOver());
            }
        }
    }
    
    /// <summary>
    /// The line call is muted in tournament indices 1, 2 and 101 and during training. In those same
    /// tournaments, playerOutAudio and opponentOutAudio let the players call the ball themselves.
    /// The sound starts before the first yield, so it plays on the frame StartCoroutine is called.
    /// </summary>
    public virtual IEnumerator  faultAudio (){
        if (tournamentIndex!=1 && tournamentIndex!=2 && tournamentIndex!=101 && !isTraining){
            // Every sound in this file shares audioSource1 and leaves its own pitch and volume
            // behind, so each call sets both before PlayOneShot. Without this, a call would
            // inherit, for example, the grunt's 0.1 volume.
            audioSource1.audio.pitch = 1;
            audioSource1.audio.volume = 0.7f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("FaultCall1"));
        }
        yield return null;
    }
    
    public virtual IEnumerator  outAudio (){
        if (tournamentIndex!=1 && tournamentIndex!=2 && tournamentIndex!=101 && !isTraining){
            int random4=0;
            // The int overload of Random.Range excludes the maximum, so random4 is 0 or 1 and each
            // out call has even odds.
            random4 = Random.Range(0,2);
            if (random4==0){
                audioSource1.audio.pitch = 1;
                audioSource1.audio.volume = 0.7f;
                audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("OutCall1"));
            }
            if (random4==1){
                audioSource1.audio.pitch = 1;
                audioSource1.audio.volume = 0.7f;
                audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("OutCall2"));
            }
        }
        yield return null;
    }
    
    public virtual IEnumerator  playerOutAudio (){
        // Reads as "(tournament 1, 2 or 101 and not trainingOn) or trainingIndex 41 or 42". The
        // two training indices therefore play the call even while training is on, and in any
        // tournament.
        if ((tournamentIndex==1 || tournamentIndex==2 || tournamentIndex ==101) && !trainingOn || trainingIndex==41 || trainingIndex==42){
            // Random.value lies in [0, 1], so each of the two call-out clips has about even odds.
            // Each clip has its own pitch and volume.
            if (Random.value<0.5f){
                audioSource1.audio.pitch = 1.02f;
                audioSource1.audio.volume = 0.2f;
                audioSource1.audio.time = 0.35f;
                audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("outPlayer"));
            }else{
                audioSource1.audio.pitch = 1.05f;
                audioSource1.audio.volume = 0.25f;
                audioSource1.audio.time = 0.35f;
                audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("playerCallOut2"));
            }
            // Mixing from the left shoulder limits the callOut clip to that arm. Layer 2 sits
            // above the stroke clips on layer 1, so the gesture overrides only the arm while the
            // body keeps its stroke or run. Speed 0.5 and time 0 replay it from the start at half
            // speed.
            playerCallOut.AddMixingTransform(playerLeftShoulderTransform);
            playerCallOut.layer  = 2;
            playerCallOut.speed = 0.5f;
            playerCallOut.time = 0;
            animationTarget.CrossFade("callOut", 0.2f);
            // Every clip started in this file is followed by this same increment of countQueues.
            countQueues++;
        }
        yield return null;
    }
    
    public virtual IEnumerator  opponentOutAudio (){
        // Same condition as playerOutAudio. This is the AI's version, with a single clip and the
        // gesture on the AI's left shoulder.
        if ((tournamentIndex==1 || tournamentIndex==2 || tournamentIndex==101) && !trainingOn || trainingIndex==41 || trainingIndex==42){
            audioSource1.audio.pitch = 1.01f;
            audioSource1.audio.volume = 0.22f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("playerCallOut"));
            aiCallOut.AddMixingTransform(aiLeftShoulderTransform);
            aiCallOut.layer  = 2;
            aiCallOut.speed = 0.5f;
            aiCallOut.time = 0;
            animationTargetAI.CrossFade("callOut", 0.2f);
            countQueues++;
        }
        yield return null;
    }
    
    public virtual IEnumerator  aiPowerGrunt (){
        int random6=0;
        // Range(0,3) yields 0, 1 or 2, which picks one of three grunt clips at a third each. All
        // three play at the same pitch and volume.
        random6 = Random.Range(0,3);
        if (random6==0){
            audioSource1.audio.pitch = 0.97f;
            audioSource1.audio.volume = 0.1f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt1"));
        }
        if (random6==1){
            audioSource1.audio.pitch = 0.97f;
            audioSource1.audio.volume = 0.1f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt2"));
        }
        if (random6==2){
            audioSource1.audio.pitch = 0.97f;
            audioSource1.audio.volume = 0.1f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("powerGrunt4"));
        }
        yield return null;
    }
    
    public virtual void  netCordAudio (){
        // Both pitch and volume scale with ball speed. At speed 40 the pitch is 0.5 + 40/160 =
        // 0.75 and the volume 40/500 = 0.08. At speed 80 they are 1.0 and 0.16. A slow ball
        // clipping the cord is therefore low and quiet.
        audioSource1.audio.pitch = 0.5f+tennisBall1.rigidbody.velocity.magnitude/160;
        audioSource1.audio.volume = tennisBall1.rigidbody.velocity.magnitude/500;
        audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("netCord"));
    }
    
    public virtual IEnumerator  gruntStretchAudio (){
        int random = 0;
        // Two grunt clips at even odds, at the same pitch and volume.
        random = Random.Range(0,2);
        if (random==0){
            audioSource1.audio.pitch = 1;
            audioSource1.audio.volume = 0.1f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("grunt1"));
        }
        if (random==1){
            audioSource1.audio.pitch = 1;
            audioSource1.audio.volume = 0.1f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load("grunt2"));
        }
        yield return null;
    }
    
    /// <summary>
    /// Clears the gesture state of the touch handling. A new touch sequence then starts with no
    /// swipe or two-finger guess and a count of zero.
    /// </summary>
    public virtual void  resetTouches (){
        couldBeSwipe = false;
        mightBe2Fingers = false;
        numTouches = 0;
    }
    
    /// <summary>
    /// Preps the overhead the same way as the ground strokes. Standing (movement index 0) uses the
    /// full-body jump clip as stroke 7 and marks the shot as a power hit. Running (movement index
    /// 1) uses the upper-body blend as stroke 8. For any other movement index it only clears
    /// playerStrokeComplete and prepares no clip.
    /// </summary>
    public virtual void  overheadPrep (){
        playerStrokeComplete = false;
        if (playerMovementIndex==0){
            racquetPrepped = true;
            // Layer 1 at speed 0 and time 0 holds the clip on its first frame. The full-body clip
            // blends in over 0.3 s, the spine-mixed clip below over 0.2 s.
            playerJumpOverhead.layer = 1;
            playerJumpOverhead.speed = 0;
            playerJumpOverhead.time =  0;
            animationTarget.CrossFade("jumpOverheadFull", 0.3f);
            countQueues++;
            playerStrokeIndex = 7;
            playerPowerHit = true;
        }else if (playerMovementIndex==1){
            racquetPrepped = true;
            // Mixing from spine1 leaves the legs to the run cycle while the upper body swings.
            playerOverheadBlend.AddMixingTransform(playerSpine1Transform);
            playerOverheadBlend.layer = 1;
            playerOverheadBlend.speed = 0;
            playerOverheadBlend.time = 0;
            animationTarget.CrossFade("overheadBlend", 0.2f);
            countQueues++;
            playerStrokeIndex = 8;
        }
    }
    
    // A stroke is prepped by its clip on layer 1, held at speed 0; Update then scrubs its time as the ball comes.
    // Standing still takes the full-body clip, running the upper-body clip mixed from the spine (as overheadPrep),
    // and at the net the volley (the player in front of x = -12, where newMovementAnimation keeps the prep; the AI with
    // aiHitVolley); a downward swipe makes it the slice. An overhead already prepped stays.
    public virtual void  forehandPrep (){
        if (!playerOverhead){
            playerStrokeComplete = false;
            racquetPrepped = true;
            // Position is tested first, so at the net the volley is chosen whatever the movement
            // index or slice flag.
            if (playerCharacterTransform.position.x > -12){
                playerForehandVolleyFull.layer = 1;
                playerForehandVolleyFull.speed = 0;
                playerForehandVolleyFull.time = 0;
                animationTarget.CrossFade("forehandVolleyFull", 0.3f);
                countQueues++;
                playerStrokeIndex = 5;
            }else if (playerMovementIndex==1){
                if (isSlice){
                    playerForehandSlice.AddMixingTransform(playerSpine1Transform);
                    playerForehandSlice.layer = 1;
                    playerForehandSlice.speed = 0;
                    playerForehandSlice.time = 0;
                    animationTarget.CrossFade("forehandSlice", 0.2f);
                    countQueues++;
                    playerStrokeIndex = 2;
                }else{
                    playerForehand.AddMixingTransform(playerSpine1Transform);
                    playerForehand.layer = 1;
                    playerForehand.speed = 0;
                    playerForehand.time = 0;
                    animationTarget.CrossFade("forehand", 0.2f);
                    countQueues++;
                    playerStrokeIndex = 0;
                }
            }else{
                // This branch takes movement index 0 and any other value that is not 1, so an
                // unexpected index still gets a full-body stroke.
                if (isSlice){
                    playerForehandFullSlice.layer = 1;
                    playerForehandFullSlice.speed = 0;
                    playerForehandFullSlice.time = 0;
                    animationTarget.CrossFade("forehandFullSlice", 0.3f);
                    countQueues++;
                    playerStrokeIndex = 3;
                }else{
                    playerForehandFull.layer = 1;
                    playerForehandFull.speed = 0;
                    playerForehandFull.time = 0;
                    animationTarget.CrossFade("forehandFull", 0.3f);
                    countQueues++;
                    playerStrokeIndex = 1;
                }
            }
        }
    }
    
    /// <summary>
    /// Mirror of forehandPrep, with every stroke index 100 higher: 100 blend, 101 full, 102 slice
    /// blend, 103 full slice, 105 volley. The &gt;=100 test in the decoders picks the "backhand"
    /// prefix, and %100 maps both sides onto the same name suffix.
    /// </summary>
    public virtual void  backhandPrep (){
        if (!playerOverhead){
            playerStrokeComplete = false;
            racquetPrepped = true;
            if (playerCharacterTransform.position.x > -12){
                playerBackhandVolleyFull.layer = 1;
                playerBackhandVolleyFull.speed = 0;
                playerBackhandVolleyFull.time = 0;
                animationTarget.CrossFade("backhandVolleyFull", 0.3f);
                countQueues++;
                playerStrokeIndex = 105;
            }else if (playerMovementIndex==1){
                if (isSlice){
                    playerBackhandSlice.AddMixingTransform(playerSpine1Transform);
                    playerBackhandSlice.layer = 1;
                    playerBackhandSlice.speed = 0;
                    playerBackhandSlice.time = 0;
                    animationTarget.CrossFade("backhandSlice", 0.2f);
                    countQueues++;
                    playerStrokeIndex = 102;
                }else{
                    playerBackhand.AddMixingTransform(playerSpine1Transform);
                    playerBackhand.layer = 1;
                    playerBackhand.speed = 0;
                    playerBackhand.time = 0;
                    animationTarget.CrossFade("backhand", 0.2f);
                    countQueues++;
                    playerStrokeIndex = 100;
                }
            }else{
                if (isSlice){
                    playerBackhandFullSlice.layer = 1;
                    playerBackhandFullSlice.speed = 0;
                    playerBackhandFullSlice.time = 0;
                    animationTarget.CrossFade("backhandFullSlice", 0.3f);
                    countQueues++;
                    playerStrokeIndex = 103;
                }else{
                    playerBackhandFull.layer = 1;
                    playerBackhandFull.speed = 0;
                    playerBackhandFull.time = 0;
                    animationTarget.CrossFade("backhandFull", 0.3f);
                    countQueues++;
                    playerStrokeIndex = 101;
                }
            }
        }
    }
    
    /// <summary>
    /// The AI's version of forehandPrep, using the same index scheme so aiCompleteStroke and
    /// checkAIstroke decode it alike. The volley here depends on aiHitVolley rather than on court
    /// position, and there is no overhead guard.
    /// </summary>
    public virtual void  aiForehandPrep (){
        aiStrokeComplete = false;
        aiRacquetPrepped = true;
        // aiHitVolley takes precedence over movement and slice, as the position test does for the
        // player.
        if (aiHitVolley){
            aiForehandVolleyFull.layer = 1;
            aiForehandVolleyFull.speed = 0;
            aiForehandVolleyFull.time = 0;
            animationTargetAI.CrossFade("forehandVolleyFull", 0.3f);
            countQueues++;
            aiStrokeIndex = 5;
        }else if (aiMovementIndex==1){
            if (isSliceAI){
                aiForehandSlice.AddMixingTransform(aiSpine1Transform);
                aiForehandSlice.layer = 1;
                aiForehandSlice.speed = 0;
                aiForehandSlice.time = 0;
                animationTargetAI.CrossFade("forehandSlice", 0.2f);
                countQueues++;
                aiStrokeIndex = 2;
            }else{
                aiForehand.AddMixingTransform(aiSpine1Transform);
                aiForehand.layer = 1;
                aiForehand.speed = 0;
                aiForehand.time = 0;
                animationTargetAI.CrossFade("forehand", 0.2f);
                countQueues++;
                aiStrokeIndex = 0;
            }
        }else{
            if (isSliceAI){
                aiForehandFullSlice.layer = 1;
                aiForehandFullSlice.speed = 0;
                aiForehandFullSlice.time = 0;
                animationTargetAI.CrossFade("forehandFullSlice", 0.3f);
                countQueues++;
                aiStrokeIndex = 3;
            }else{
                aiForehandFull.layer = 1;
                aiForehandFull.speed = 0;
                aiForehandFull.time = 0;
                animationTargetAI.CrossFade("forehandFull", 0.3f);
                countQueues++;
                aiStrokeIndex = 1;
            }
        }
    }
    
    public virtual void  aiBackhandPrep (){
        aiStrokeComplete = false;
        aiRacquetPrepped = true;
        if (aiHitVolley){
            aiBackhandVolleyFull.layer = 1;
            aiBackhandVolleyFull.speed = 0;
            aiBackhandVolleyFull.time = 0;
            animationTargetAI.CrossFade("backhandVolleyFull", 0.3f);
            countQueues++;
            aiStrokeIndex = 105;
        }else if (aiMovementIndex==1){
            if (isSliceAI){
                aiBackhandSlice.AddMixingTransform(aiSpine1Transform);
                aiBackhandSlice.layer = 1;
                aiBackhandSlice.speed = 0;
                aiBackhandSlice.time = 0;
                animationTargetAI.CrossFade("backhandSlice", 0.2f);
                countQueues++;
                aiStrokeIndex = 102;
            }else{
                aiBackhand.AddMixingTransform(aiSpine1Transform);
                aiBackhand.layer = 1;
                aiBackhand.speed = 0;
                aiBackhand.time = 0;
                animationTargetAI.CrossFade("backhand", 0.2f);
                countQueues++;
                aiStrokeIndex = 100;
            }
        }else{
            if (isSliceAI){
                aiBackhandFullSlice.layer = 1;
                aiBackhandFullSlice.speed = 0;
                aiBackhandFullSlice.time = 0;
                animationTargetAI.CrossFade("backhandFullSlice", 0.3f);
                countQueues++;
                aiStrokeIndex = 103;
            }else{
                aiBackhandFull.layer = 1;
                aiBackhandFull.speed = 0;
                aiBackhandFull.time = 0;
                animationTargetAI.CrossFade("backhandFull", 0.3f);
                countQueues++;
                aiStrokeIndex = 101;
            }
        }
    }
    
    // Ends the current stroke at once, with whichever follow-through of it is playing (Low, High, Jammed;
    // Left, Right for overheads), so that a run, stretch, walk or a new prep can take over. The stroke-complete
    // flag is left to checkPlayerStroke / checkAIstroke (or to the caller).
    public virtual void  playerCompleteStroke (){
        // The index is decoded to a clip name. Index 102 gives "backhand", then 102%100 = 2 adds
        // "Slice", giving backhandSlice. Index 0 matches no suffix and stays "forehand". Index 7
        // gives 7%100 = 7, which matches none of the %100 tests, so it reaches jumpOverheadFull.
        // Index 6 and index 106 both have %100 = 6, which none of the earlier tests catch, so they
        // reach stretchRight and stretchLeft.
        string strokeClip = "forehand";
        if (playerStrokeIndex>=100) strokeClip = "backhand";
        if (playerStrokeIndex%100==1) strokeClip = strokeClip+"Full";
        else if (playerStrokeIndex%100==2) strokeClip = strokeClip+"Slice";
        else if (playerStrokeIndex%100==3) strokeClip = strokeClip+"FullSlice";
        else if (playerStrokeIndex%100==5) strokeClip = strokeClip+"VolleyFull";
        else if (playerStrokeIndex==6) strokeClip = "stretchRight";
        else if (playerStrokeIndex==106) strokeClip = "stretchLeft";
        else if (playerStrokeIndex==7) strokeClip = "jumpOverheadFull";
        else if (playerStrokeIndex==8) strokeClip = "overheadBlend";
        animationTarget.Stop(strokeClip);
        // Overheads have Left and Right follow-throughs. Stretches (6, 106) have no
        // follow-through, so only their main clip is stopped. Every other stroke stops its Low,
        // High and Jammed variants.
        if (playerStrokeIndex==7 || playerStrokeIndex==8){
            animationTarget.Stop(strokeClip+"Left");
            animationTarget.Stop(strokeClip+"Right");
        }else if (playerStrokeIndex%100!=6){
            animationTarget.Stop(strokeClip+"Low");
            animationTarget.Stop(strokeClip+"High");
            animationTarget.Stop(strokeClip+"Jammed");
        }
    }
    
    /// <summary>
    /// Same decoding as playerCompleteStroke without the overhead indices 7 and 8. Only the
    /// stretches skip the follow-through stops.
    /// </summary>
    public virtual void  aiCompleteStroke (){
        string strokeClip = "forehand";
        if (aiStrokeIndex>=100) strokeClip = "backhand";
        if (aiStrokeIndex%100==1) strokeClip = strokeClip+"Full";
        else if (aiStrokeIndex%100==2) strokeClip = strokeClip+"Slice";
        else if (aiStrokeIndex%100==3) strokeClip = strokeClip+"FullSlice";
        else if (aiStrokeIndex%100==5) strokeClip = strokeClip+"VolleyFull";
        else if (aiStrokeIndex==6) strokeClip = "stretchRight";
        else if (aiStrokeIndex==106) strokeClip = "stretchLeft";
        animationTargetAI.Stop(strokeClip);
        if (aiStrokeIndex%100!=6){
            animationTargetAI.Stop(strokeClip+"Low");
            animationTargetAI.Stop(strokeClip+"High");
            animationTargetAI.Stop(strokeClip+"Jammed");
        }
    }
    
    // The stroke is complete once it is no longer prepped and neither its clip nor its follow-through plays.
    public virtual IEnumerator  checkPlayerStroke (){
        // Prep methods set racquetPrepped true and playerStrokeComplete false, so this runs only
        // after the prep flag is cleared and before the stroke has been marked complete. Once
        // true, the flag stays set until the next prep.
        if (!racquetPrepped && !playerStrokeComplete){
            string strokeClip = "forehand";
            if (playerStrokeIndex>=100) strokeClip = "backhand";
            if (playerStrokeIndex%100==1) strokeClip = strokeClip+"Full";
            else if (playerStrokeIndex%100==2) strokeClip = strokeClip+"Slice";
            else if (playerStrokeIndex%100==3) strokeClip = strokeClip+"FullSlice";
            else if (playerStrokeIndex%100==5) strokeClip = strokeClip+"VolleyFull";
            else if (playerStrokeIndex==6) strokeClip = "stretchRight";
            else if (playerStrokeIndex==106) strokeClip = "stretchLeft";
            else if (playerStrokeIndex==7) strokeClip = "jumpOverheadFull";
            else if (playerStrokeIndex==8) strokeClip = "overheadBlend";
            // All six suffixes are tested for whichever stroke this is, so a Left or Right
            // overhead follow-through also keeps the stroke open. For example, an index-8 overhead
            // stays incomplete while overheadBlendRight is playing.
            if (!animationTarget.IsPlaying(strokeClip) && !animationTarget.IsPlaying(strokeClip+"Low") && !animationTarget.IsPlaying(strokeClip+"High") && !animationTarget.IsPlaying(strokeClip+"Jammed") && !animationTarget.IsPlaying(strokeClip+"Left") && !animationTarget.IsPlaying(strokeClip+"Right")){
                playerStrokeComplete = true;
            }
        }
        yield return null;
    }
    
    // The AI twin; a finished stroke also ends the movement override of a stretch, so the AI runs to the next ball.
    public virtual IEnumerator  checkAIstroke (){
        // The AI flags follow the same pattern: aiForehandPrep and aiBackhandPrep clear
        // aiStrokeComplete and set aiRacquetPrepped.
        if (!aiRacquetPrepped && !aiStrokeComplete){
            string strokeClip = "forehand";
            if (aiStrokeIndex>=100) strokeClip = "backhand";
            if (aiStrokeIndex%100==1) strokeClip = strokeClip+"Full";
            else if (aiStrokeIndex%100==2) strokeClip = strokeClip+"Slice";
            else if (aiStrokeIndex%100==3) strokeClip = strokeClip+"FullSlice";
            else if (aiStrokeIndex%100==5) strokeClip = strokeClip+"VolleyFull";
            else if (aiStrokeIndex==6) strokeClip = "stretchRight";
            else if (aiStrokeIndex==106) strokeClip = "stretchLeft";
            // Only the main clip and the Low, High and Jammed follow-throughs are checked. The AI
            // index scheme has no overhead clips.
            if (!animationTargetAI.IsPlaying(strokeClip) && !animationTargetAI.IsPlaying(strokeClip+"Low") && !animationTargetAI.IsPlaying(strokeClip+"High") && !animationTargetAI.IsPlaying(strokeClip+"Jammed")){
                aiStrokeComplete = true;
                aiMovementOverride = false;
            }
        }
        yield return null;
    }
    
    /// <summary>
    /// The guard ignores the tap while any main-menu choice is already in progress. careerSelected
    /// is set at once, so a second tap before the transition cannot start it twice.
    /// </summary>
    public virtual void  Career (){
        if (!instantPlaySelected && !careerSelected && !optionsScreenSelected && !languageSelectSelected){
            transitionIndex = 5;
            careerSelected = true;
            isCareer = true;
            StartCoroutine(transitionManager());
        }
    }
    
    public virtual IEnumerator  loadCareerHomeResources (){
        // The three "2" font materials get the same colour, while the base font materials are set
        // to white further down.
        hiResFontMaterialJapan2.color = new Color(0f, 0.149f, 0.345f); 
        hiResFontMaterialKorean2.color = new Color(0f, 0.149f, 0.345f); 
        hiResFontMaterialChinese2.color = new Color(0f, 0.149f, 0.345f); 
        // Game scores are zeroed before loadGame and before any first-career reset.
        playerGameScore = 0;
        aiGameScore = 0;
        loadGame();
        hideAd();
        mainCamera.transform.localPosition = new Vector3(0, 151, 0);                    
        mainCamera.transform.localEulerAngles = new Vector3(0, 0, 0);
        if (!isMusicOn) musicOn();
        // The first career run resets the game. The index is set to 1 before saveGame, so the
        // saved state marks the career as started and later visits skip this block.
        if (playedCareerYetIndex==0){
            resetGame();
            playedCareerYetIndex = 1;
            saveGame();
            newCareer=true;
        }
        // backgroundCreated prevents stacking a second background on a repeat load.
        // removeCareerHomeResources destroys the sprite and clears the flag. Scale follows
        // screenWidth: at 1000 it is 133 by 90.
        if (!backgroundCreated){
            backgroundSprite = (GameObject)Instantiate(Resources.Load("blueGradientBackground"), new Vector3(screenAspectFactor*-1.10f*screenWidth, GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 1000), Quaternion.identity);                    
            backgroundSprite.transform.position = new Vector3(screenAspectFactor*-1.10f*screenWidth, GUIcamera.transform.localPosition.y + 1.75f*screenWidth, 1000);
            backgroundSprite.transform.localScale = new Vector3(133*screenWidth/1000,90*screenWidth/1000,1);
            backgroundCreated = true;
        }
        
        // Returning from training keeps the career character built on the earlier visit, so the
        // whole character, racquet, shadow and trophy setup is skipped.
        if (!comingFromTraining){
            if (playerWinsTournament==true){
                careerFireworks = (GameObject)Instantiate(Resources.Load("fireworksPrefab"), new Vector3(screenAspectFactor*0.75f*screenWidth, GUIcamera.transform.localPosition.y + 0.7f*screenWidth, 600), Quaternion.identity);  
            }
            // isCareerManInstanced is set here, and removeCareerHomeResources clears it after
            // destroying the character.
            isCareerManInstanced = true;
            careerRacquet = (GameObject)Instantiate(Resources.Load("careerRacquetPrefab"), new Vector3(0, 0, 0), Quaternion.Euler(20, 180, 0));
            careerRacquet.renderer.enabled = false;
            // The character's scale follows screenAverage/400; for example, a screenAverage of 800
            // doubles it.
            careerMan = (GameObject)Instantiate(Resources.Load("careerDudePrefab"), new Vector3(screenAspectFactor*0.75f*screenWidth, GUIcamera.transform.localPosition.y + 0.51f*screenWidth, 600), Quaternion.Euler(20, 180, 0));                
            careerMan.transform.localScale = screenAverage/400f*new Vector3(1,1,1);
            careerDudeShadow = (GameObject)Instantiate(Resources.Load("dudeShadowPrefab"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
            // animationTarget is the same field the stroke prep methods drive. From here on it
            // points at the career character, not the match player.
            animationTarget = careerMan.animation;
            // animState is the same Animation component as animationTarget, fetched again. It is
            // used through its indexer to set the liftTrophy speed.
            animState = animationTarget.gameObject.GetComponent(typeof(Animation)) as Animation;
            // Clips are added under short names, and those names are the ones the Play calls below
            // use.
            animationTarget.AddClip((AnimationClip)Resources.Load("careerTennisDude@charge_3", typeof(AnimationClip)), "charge_3");
            animationTarget.AddClip((AnimationClip)Resources.Load("careerTennisDude@guitar_playing_1", typeof(AnimationClip)), "guitar_playing_1");
            animationTarget.AddClip((AnimationClip)Resources.Load("careerTennisDude@warming_up_3", typeof(AnimationClip)), "warming_up_3");
            animationTarget.AddClip((AnimationClip)Resources.Load("careerTennisDude@liftTrophy", typeof(AnimationClip)), "liftTrophy");
            careerRacquet.transform.localScale = screenAverage/400f*new Vector3(40,40,40);
            careerManTransform = careerMan.transform;
            careerRacquetTransform = careerRacquet.transform;
            careerManWristTransform = careerManTransform.Find("hips/spine1/spine2/rightShoulder/rightElbow/rightWrist");
            Transform careerManHipsTransform = null;
            careerManHipsTransform = careerManTransform.Find("hips");
            // Ranking tiers are 300 and above, 50 to 299, 2 to 49, and exactly 1. A ranking of 0
            // or below matches none, so the racquet stays hidden (its renderer was disabled
            // above), no clip is played and the shadow stays where it was created.
            if (playerRanking>=300){
                careerManWristTransform = careerManTransform.Find("hips/spine1/spine2/rightShoulder/rightElbow/rightWrist");
                // This tier has no trophy branch. Even after a win it plays the same clip, though
                // the fireworks above are still created.
                careerRacquetTransform.parent = careerManWristTransform;
                careerRacquetTransform.localPosition = new Vector3(0.2374f, -1.048f, 0.6458f);
                careerRacquetTransform.localEulerAngles = new Vector3(33.3f, 171.4f, 86.44f);
                careerRacquet.renderer.enabled = true;
                careerDudeShadow.transform.parent = careerManHipsTransform;
                careerDudeShadow.transform.localPosition = new Vector3(0, -106.5f, 20);
                careerDudeShadow.transform.localScale = new Vector3(22, 22, 13);
                careerDudeShadow.transform.localEulerAngles = new Vector3(10.717f, 0, 0);
                animationTarget.Play("mixamo.com", PlayMode.StopAll);
                countQueues++;
            }else if (playerRanking>=50){
                // In this tier the racquet hangs from the hips and is enlarged 1.1875 times. At a
                // screenAverage of 400 its scale goes from 40 to 47.5.
                careerRacquetTransform.parent = careerManHipsTransform;
                careerRacquetTransform.localPosition = new Vector3(-74.16f, 28.6f, 23);
                careerRacquetTransform.localEulerAngles = new Vector3(287.07f, 141.3f, 128.9f);
                careerRacquetTransform.localScale = 1.1875f*careerRacquetTransform.localScale;
                careerRacquet.renderer.enabled = true;
                careerDudeShadow.transform.parent = careerManHipsTransform;
                careerDudeShadow.transform.localPosition = new Vector3(0, -106.5f, -14);
                careerDudeShadow.transform.localScale = new Vector3(22, 22, 13);
                careerDudeShadow.transform.localEulerAngles = new Vector3(32.57f, 24.884f, 4.867f);
                if (playerWinsTournament==false){
                    animationTarget.Play("guitar_playing_1", PlayMode.StopAll);
                    countQueues++;
                }else{
                    //trophy
                    animState["liftTrophy"].speed = 2;
                    animationTarget.Play("liftTrophy", PlayMode.StopAll);
                    countQueues++;
                    careerRacquet.SetActiveRecursively(false);
                    // This tier always uses the same trophy, whatever the tournamentIndex.
                    careerManTrophy = (GameObject)Instantiate(Resources.Load("futuresTrophy2"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                    careerManTrophy.transform.parent = careerManWristTransform;
                    careerManTrophy.transform.localScale = new Vector3(1,1,1);
                    careerManTrophy.transform.localPosition = new Vector3(10.9f, -8.7f, -3.55f);
                    careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    careerDudeShadow.transform.localPosition = new Vector3(0, -106.5f, 0);
                }
            }else if (playerRanking>1){
                careerRacquetTransform.parent = careerManWristTransform;
                careerRacquetTransform.localPosition = new Vector3(17.7f, -6.5f, 4.17f);
                careerRacquetTransform.localEulerAngles = new Vector3(12.42f, 104.9f, 278);
                careerRacquet.renderer.enabled = true;
                // In the two top tiers the shadow is not parented to the hips. It takes the
                // character's local position instead.
                careerDudeShadow.transform.localPosition = careerMan.transform.localPosition;
                careerDudeShadow.transform.localScale = new Vector3(25, 25, 15);
                careerDudeShadow.transform.localEulerAngles = new Vector3(326, 0, 0);
                if (playerWinsTournament==false){
                    animationTarget.Play("warming_up_3", PlayMode.StopAll);
                    countQueues++;
                }else{
                    //trophy
                    animState["liftTrophy"].speed = 2;
                    animationTarget.Play("liftTrophy", PlayMode.StopAll);
                    countQueues++;
                    careerRacquet.SetActiveRecursively(false);
                    
                    // The trophy depends on tournamentIndex: 11 or 12, then 21 to 24. Any other
                    // index plays liftTrophy with the racquet hidden and no trophy.
                    if (tournamentIndex==11 || tournamentIndex==12){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("challengersTrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1,1,1);
                        careerManTrophy.transform.localPosition = new Vector3(10.83f, -4.5f, -22.3f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==21){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("proTrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(2.5f,2.5f,2.5f);
                        careerManTrophy.transform.localPosition = new Vector3(18.9f, -12.6f, -10.95f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==22){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("frenchTrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
                        careerManTrophy.transform.localPosition = new Vector3(15.88f, -4.41f, 18.18f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==23){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("UKtrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
                        careerManTrophy.transform.localPosition = new Vector3(14.14f, -3.93f, -41.5f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==24){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("UStrophy"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1.75f,1.75f,1.75f);
                        careerManTrophy.transform.localPosition = new Vector3(21.18f, -4.47f, -4.9f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(49.39f, 118.67f, 116.42f);
                    }
                }
            }else if (playerRanking==1){
                careerRacquetTransform.parent = careerManWristTransform;
                careerRacquetTransform.localPosition = new Vector3(4, -1.36f, 4.42f);
                careerRacquetTransform.localEulerAngles = new Vector3(12.42f, 104.9f, 278);
                careerRacquet.renderer.enabled = true;
                careerDudeShadow.transform.localPosition = careerMan.transform.localPosition;
                careerDudeShadow.transform.localScale = new Vector3(25, 25, 15);
                careerDudeShadow.transform.localEulerAngles = new Vector3(326, 0, 0);
                // The number-one particles appear at the spot where the fireworks are created, and
                // the fireworks are destroyed so only the particles show.
                careerNumber1Particles = (GameObject)Instantiate(Resources.Load("number1Particles"), new Vector3(screenAspectFactor*0.75f*screenWidth, GUIcamera.transform.localPosition.y + 0.7f*screenWidth, 600), Quaternion.identity);
                Destroy(careerFireworks);
                if (playerWinsTournament==false){
                    animationTarget.Play("warming_up_3", PlayMode.StopAll);
                    countQueues++;
                }else{
                    //trophy
                    animState["liftTrophy"].speed = 2;
                    animationTarget.Play("liftTrophy", PlayMode.StopAll);
                    countQueues++;
                    careerRacquet.SetActiveRecursively(false);
                    // The top rank has trophies only for tournament indices 21 to 24.
                    if (tournamentIndex==21){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("proTrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(2.5f,2.5f,2.5f);
                        careerManTrophy.transform.localPosition = new Vector3(18.9f, -12.6f, -10.95f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==22){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("frenchTrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
                        careerManTrophy.transform.localPosition = new Vector3(15.88f, -4.41f, 18.18f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==23){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("UKtrophyLoRes"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1.5f,1.5f,1.5f);
                        careerManTrophy.transform.localPosition = new Vector3(14.14f, -3.93f, -41.5f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(65.27f, 90, 90);
                    }
                    if (tournamentIndex==24){
                        careerManTrophy = (GameObject)Instantiate(Resources.Load("UStrophy"), new Vector3(63, 200, 180), Quaternion.Euler(20, 180, 0));
                        careerManTrophy.transform.parent = careerManWristTransform;
                        careerManTrophy.transform.localScale = new Vector3(1.75f,1.75f,1.75f);
                        careerManTrophy.transform.localPosition = new Vector3(21.18f, -4.47f, -4.9f);
                        careerManTrophy.transform.localEulerAngles = new Vector3(49.39f, 118.67f, 116.42f);
                    }
                    // The congratulation alert text depends on runModeIndex. Values other than 0
                    // and 1 show no alert.
                    if (runModeIndex==0){
                        EtceteraAndroid.showAlert("You did it!", "You are the best in the world!  If you want more challenge, try to reach #1 using the 'Free Run' movement mode.  Congratulations!", "OK");
                    }
                    if (runModeIndex==1){
                        EtceteraAndroid.showAlert("You did it!", "You are the best in the world!  You own the courts!", "OK");
                    }
                }
            }
        }
        // Everything below runs on every load, including one that comes from training.
        isCareer = true;              
        setupLighting();
        clearText();
        isCareerHome = true;
        hiResFontMaterial.color = new Color(1f, 1f, 1f); 
        hiResFontMaterialJapan.color = new Color(1f, 1f, 1f); 
        hiResFontMaterialKorean.color = new Color(1f, 1f, 1f); 
        hiResFontMaterialChinese.color = new Color(1f, 1f, 1f); 
        isTrainingPage = false;
        mainCameraAccess.backgroundColor = new Color(0, 0, 0);
        // Leaving training for the career home clears every training-mode flag and trainingIndex,
        // and hides the training buttons.
        trainingIndex = 0;
        isSpeedTraining = false;
        isSpeed2Training = false;
        isPowerTraining = false;
        isPower2Training = false;
        isServeTraining = false;
        isServe2Training = false;
        isTopspinTraining = false;
        isTopspin2Training = false;
        isAccuracyTraining = false;
        isAccuracy2Training = false;
        trainButtonHiRes.SetActiveRecursively(false);
        speedTrainingHiRes.SetActiveRecursively(false);
        powerTrainingHiRes.SetActiveRecursively(false);
        topspinTrainingHiRes.SetActiveRecursively(false);
        accuracyTrainingHiRes.SetActiveRecursively(false);
        serveTrainingHiRes.SetActiveRecursively(false);
        goBackSpriteHiRes.SetActiveRecursively(true);
        Destroy(selectSkillText);
        Destroy(trainingCreditsText);
        // getNextTournament runs before launchCareerHome starts.
        getNextTournament();
        StartCoroutine(launchCareerHome());
        yield return null;
    }
    
    /// <summary>
    /// Undoes loadCareerHomeResources and then hands over to the next screen. The win flags are
    /// cleared first, so the next load of the home screen shows no trophy or fireworks.
    /// </summary>
    public virtual IEnumerator  removeCareerHomeResources (){
        playerWinsTournament = false;
        playerJustWon = false;
        clearText();
        // The repeating ranking-particle emitter is cancelled. Particle-tagged objects are only
        // hidden, not destroyed.
        CancelInvoke("emitRankingParticles");
        GameObject[] particlesToDisable = GameObject.FindGameObjectsWithTag("particle");
        for (int a=0;a<particlesToDisable.Length;a++){
            particlesToDisable[a].renderer.enabled = false;
        }
        // The training flags are cleared only when no training index is set. Leaving the home
        // screen for a training session keeps them.
        if (trainingIndex==0){
            isTraining = false;
            isSpeedTraining = false;
            isSpeed2Training = false;
            isPowerTraining = false;
            isPower2Training = false;
            isServeTraining = false;
            isServe2Training = false;
            isTopspinTraining = false;
            isTopspin2Training = false;
            isAccuracyTraining = false;
            isAccuracy2Training = false;
        }
        competeButtonHiRes.SetActiveRecursively(false);
        trainingButtonHiRes.SetActiveRecursively(false);
        proShopButton.SetActiveRecursively(false);
        proShopButtonTranslated.SetActiveRecursively(false);
        DestroySkillsSprites();
        isCareer = false;
        Destroy(backgroundSprite);
        Destroy(creditParticle);
        Destroy(repeatParticle);
        Destroy(textBox);
        Destroy(dudeBox);
        Destroy(careerDudeShadow);
        Destroy(careerRacquet);
        Destroy(careerManTrophy);
        Destroy(careerFireworks);
        Destroy(careerNumber1Particles);
        Destroy(careerMan);
        Destroy(currentRankText);
        Destroy(careerStatusText);
        Destroy(selectSkillText);
        Destroy(trainingCreditsText);
        // Both guard flags are reset after the destroys, so the next loadCareerHomeResources
        // builds a fresh character and background.
        isCareerManInstanced = false;
        backgroundCreated = false;
        // The unload comes after every Destroy above, so the assets those objects used can be
        // freed.
        Resources.UnloadUnusedAssets();
        StartCoroutine(transitionManagerHandoff());
        yield return null;
    }
    
    public virtual void  toggleTurn (){
        isPlayerTurn = !isPlayerTurn;
    }
    
    /// <summary>
    /// Called after each point. A game win also toggles the serve and then runs checkChangover with
    /// the game scores already incremented.
    /// </summary>
    public virtual void  updateScore (){
        // raw points become games: 4 points and two clear win the game, 4-4 falls back to deuce (3-3)
        if (playerScore>=4 && playerScore-aiScore>=2){
            playerGameScore++;
            playerScore = 0;
            aiScore = 0;
            newGame = true;
            toggleServe();
            checkChangover();
        }else if (aiScore>=4 && aiScore-playerScore>=2){
            aiGameScore++;
            playerScore = 0;
            aiScore = 0;
            newGame = true;
            toggleServe();
            checkChangover();
        }else if (playerScore>=4 && aiScore>=4){
            playerScore = 3;
            aiScore = 3;
        }
    }
    
    /// <summary>
    /// Point, tennis and set scores are cleared, but the game scores are left as they are.
    /// </summary>
    public virtual void  resetScore (){
        playerScore = 0;
        aiScore = 0;
        playerTennisScore = 0;
        aiTennisScore = 0;
        playerSetScore = 0;
        aiSetScore = 0;
    }
    
    public virtual void  announceScore (){
        // the umpire calls the score before a first serve, the server's score first
        string call = "";
        // Tennis scores run 0, 15, 30, 40, with 50 as advantage. In positions 2 and 3 the AI
        // serves, so the two scores are swapped.
        int serverScore = playerTennisScore;
        int receiverScore = aiTennisScore;
        if (playerPositionsIndex==2 || playerPositionsIndex==3){
            serverScore = aiTennisScore;
            receiverScore = playerTennisScore;
        }
        // At 0-0 the call is "game" only once a game has been played. At the very start of a match
        // nothing is said.
        if (serverScore==0 && receiverScore==0){
            if (playerGameScore+aiGameScore>0) call = "game";
        }else if (serverScore==40 && receiverScore==40){
            call = "deuce";
        }else if (serverScore==50){
            call = "adIn";
        }else if (receiverScore==50){
            call = "adOut";
        }else{
            // Other scores are spoken as server-receiver. For example, 15 and 30 load the clip
            // "15-30Call".
            call = serverScore+"-"+receiverScore;
        }
        // The call plays only on a first serve (serveIndex 1). announced is set either way.
        if (call!="" && serveIndex==1){
            audioSource1.audio.pitch = 1;
            audioSource1.audio.volume = 0.7f;
            audioSource1.audio.PlayOneShot((AudioClip)Resources.Load(call+"Call"));
        }
        announced = true;
    }
    
    public virtual IEnumerator  waitForTap (){
        // the fingers of a two-finger swipe leave the glass one by one: no tap-to-run until they are all off
        yield return new WaitForSeconds(0.3f);
        // Until this runs 0.3 s later, noTapYet stays set.
        noTapYet = false;
    }
    
    /// <summary>
    /// With no live ball the distance is set to 1000, so any nearness test against a smaller
    /// threshold fails.
    /// </summary>
    public virtual IEnumerator  getPlayerDistanceFromBall (){
        if (tennisBall1Active)
            playerDistanceFromBall = Vector3.Distance(playerCharacterTransform.position, tennisBall1Transform.position);
        else
            playerDistanceFromBall = 1000;
        yield return null;
    }
    
    public virtual IEnumerator  getPlayerDistanceFromTap (){
        // This is a full 3D distance, so height differences count too.
        distanceFromTap = Vector3.Distance(courtTapLocation, playerCharacterTransform.position);
        yield return null;
    }
    
    public virtual IEnumerator  getPlayerRunDistance (){
        // The run distance is horizontal, with height ignored. The target's x comes from
        // playerCoarseMoveTargetX and its z from playerCoarseMoveTargetZ. A target at x 3, z 4
        // with the player at the origin gives 5.
        playerRunDistance = Vector3.Distance(new Vector3(playerCoarseMoveTargetX.x, 0, playerCoarseMoveTargetZ.z), new Vector3(playerCharacterTransform.position.x, 0, playerCharacterTransform.position.z));
        yield return null;
    }
    
    /// <summary>
    /// The AI's version of getPlayerDistanceFromBall, measured from simpleAItransform, with the
    /// same 1000 when no ball is live.
    /// </summary>
    public virtual IEnumerator  getAIdistanceFromBall (){
        if (tennisBall1Active)
            aiDistanceFromBall = Vector3.Distance(simpleAItransform.position, tennisBall1Transform.position);
        else
            aiDistanceFromBall = 1000;
        yield return null;
    }
    
    public virtual IEnumerator  getAIrunDistance (){
        // The AI's horizontal run distance, taking x and z from its two coarse target vectors as
        // the player version does.
        aiRunDistance = Vector3.Distance(new Vector3(aiCoarseMoveTargetX.x, 0, aiCoarseMoveTargetZ.z), new Vector3(simpleAItransform.position.x, 0, simpleAItransform.position.z));
        yield return null;
    }
}
