/*
 * Picks the computer opponent's full profile and stores every value in fields of this
 * MonoBehaviour rather than returning anything. When trainingIndex is neither 41 nor 42, aiIndex
 * selects one of forty hand-tuned profiles in four tiers (1–10, 101–110, 201–210, 301–310), and
 * difficultyIndex (1 to 3) scales skill levels, aggression and reaction times within that profile.
 * When trainingIndex is 41 or 42, one fixed practice profile is written instead and
 * difficultyIndex is never read. aiIndex, difficultyIndex and trainingIndex must be set before the
 * call. Any field a path does not assign keeps whatever an earlier call or initialiser left in it.
 */
using UnityEngine;

public partial class mainScreenController : MonoBehaviour
{
    /// <summary>
    /// Each profile is written in the same order: name, difficulty-driven skill levels, movement
    /// values derived from speed skill, aggression, reaction times, spin, shot-style weights, then
    /// shot-choice risks. The only derived values are smooth time, max speed and topspinAI. Each is
    /// computed from a skill field assigned earlier in the same block, so those pairs must keep
    /// this order. The method is public virtual, so a subclass override replaces this whole table.
    /// </summary>
    public virtual void getAIskills()
    {
        // The three level flags are cleared on every call, and nothing later in this method sets
        // any of them to true. After it returns, all three are false on both the training path and
        // the match path.
        this.isBeginner = false;
        this.isIntermediate = false;
        this.isAdvanced = false;

        // Only trainingIndex 41 and 42 count as training; every other value takes this profile
        // path. The else branch below tests the exact negation, so exactly one of the two branches
        // runs per call.
        if (this.trainingIndex != 41 && this.trainingIndex != 42)
        {
            // Tier one starts here. Each aiIndex block is its own if rather than an else-if, but
            // every tested value is distinct, so at most one block matches. An aiIndex that
            // matches none leaves the name, initials and every skill and preference field
            // unchanged from before the call. Tier-one difficulty rows only ever yield speed skill
            // 0 or 1, which is why this tier maps just those two speeds to movement.
            if (this.aiIndex == 1)
            {
                // Name and initials are set together in every match profile, and the initials are
                // always a three-character string.
                this.aiName = "Hanson";
                this.aiInitials = "Han";

                // Difficulty picks one row of three skill levels. For example, difficultyIndex 3
                // gives speed 1, power 2 and accuracy 2, so power and accuracy can rise above
                // speed. A difficulty outside 1..3 matches no row, so the three skills keep their
                // earlier values, and the movement lines below then read that stale speed.
                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                // Movement values come from speed skill, which is why these lines follow the
                // difficulty row. For example, difficulty 1 gives speed 0, so smooth time is 0.55
                // and max speed is 15; difficulties 2 and 3 both give speed 1 and max speed 16.
                // Smooth time is 0.55 at both tier-one speeds, so only max speed separates them. A
                // leftover speed 2 from an earlier call matches neither line and leaves both
                // values as they were.
                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // The chained conditional maps difficulty 1, 2 and 3 to 0.35, 0.55 and 0.75, a
                // rise of 0.2 per level. For any other difficulty the last arm assigns the field
                // to itself, so it stays unchanged rather than resetting. The reaction rows after
                // it are the same in every tier-one profile: rally/serve 0.45/0.35, 0.25/0.25 and
                // 0.1/0.15. Rally reaction therefore drops by 0.35 from easiest to hardest, while
                // serve reaction drops by only 0.2.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.35f : (this.difficultyIndex == 2) ? 0.55f : (this.difficultyIndex == 3) ? 0.75f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                // Spin skill is a per-profile constant, independent of difficulty, and it is
                // assigned immediately before being tested, so exactly one of the next two lines
                // fires. Spin 1 here gives topspinAI 45. Tier one has no line for spin 2, so such
                // a value would leave topspinAI at its earlier value.
                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                // Lob and drop-shot skill are 0 in every profile of this method, training
                // included, so no opponent or difficulty choice changes them.
                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // The three style weights add up to exactly 1 in every profile here. The balanced
                // split gives 0.34 to the last weight because three values of 0.33 would only
                // reach 0.99. Every profile in the method keeps this sum at 1.
                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                // Shot-choice preferences stay between 0 and 1 in every profile. This one leans on
                // spin and flat choices (0.5 and 0.4). Serve-volley, chip-charge and risk-charge
                // are small (0.05, 0.01, 0.01), and both drop-shot values are 0.
                this.offensiveLob = 0.1f;
                this.spinRisk = 0.5f;
                this.flatRisk = 0.4f;
                this.serveVolleyRisk = 0.05f;
                this.chipChargeRisk = 0.01f;
                this.dropShotRisk = 0.00f;
                this.dropShotChargeRisk = 0.00f;
                this.riskChargeRisk = 0.01f;
            }
            // This profile uses the same skill, movement and reaction tables as aiIndex 1.
            // Aggression, spin and the shot preferences are what set it apart.
            if (this.aiIndex == 2)
            {
                this.aiName = "Sanjay";
                this.aiInitials = "San";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // Difficulty 1, 2 and 3 give 0.6, 0.85 and 0.8, so aggression peaks at difficulty
                // 2 and dips slightly at 3 instead of rising every level. Any other difficulty
                // keeps the earlier value through the last arm.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.6f : (this.difficultyIndex == 2) ? 0.85f : (this.difficultyIndex == 3) ? 0.8f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                // Spin skill is 0 here, so the first test sets topspinAI to 0 and the second does
                // not fire.
                this.aiSpinSkill = 0;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All the weight sits on isSlicer (1.00) with the other two at 0, which still sums
                // to 1.
                this.isFlatHitter = 0.00f;
                this.isTopspinner = 0.00f;
                this.isSlicer = 1.00f;

                // offensiveLob 0.8 and spinRisk 0.9 are the highest values either field takes
                // anywhere in the method, and every all-slice profile repeats them. flatRisk falls
                // to 0.08 in these profiles.
                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0.05f;
                this.chipChargeRisk = 0.05f;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the lowest-aggression profile in tier one, and it shares every number with
            // aiIndex 8. Each block writes its own literals, so changing one does not change the
            // other.
            if (this.aiIndex == 3)
            {
                this.aiName = "Vassitz";
                this.aiInitials = "Vas";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // Difficulty 1, 2 and 3 give 0.1, 0.2 and 0.3, rising by 0.1 per level from the
                // lowest start in tier one.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.1f : (this.difficultyIndex == 2) ? 0.2f : (this.difficultyIndex == 3) ? 0.3f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // Flat and slice share 0.45 each and topspin gets 0.1, so 0.45 + 0.1 + 0.45 = 1.
                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                // Leaving offensiveLob aside, the seven risk values here add to exactly 1.0: 0.3 +
                // 0.5 + 0.15 + 0.01 + 0.02 + 0.01 + 0.01.
                this.offensiveLob = 0.2f;
                this.spinRisk = 0.3f;
                this.flatRisk = 0.5f;
                this.serveVolleyRisk = 0.15f;
                this.chipChargeRisk = 0.01f;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0.01f;
                this.riskChargeRisk = 0.01f;
            }
            // This profile shares every number with aiIndex 7 but writes them separately, so the
            // two must be edited together to stay alike.
            if (this.aiIndex == 4)
            {
                this.aiName = "Anderson";
                this.aiInitials = "And";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // Difficulty 1 to 3 give 0.30, 0.5 and 0.7, the same 0.2 step as aiIndex 1 from a
                // slightly lower start.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.30f : (this.difficultyIndex == 2) ? 0.5f : (this.difficultyIndex == 3) ? 0.7f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // This uses the same balanced 0.33/0.33/0.34 split as aiIndex 1.
                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                // The four charge and drop-shot values are all 0.025. Together with 0.25 spin,
                // 0.45 flat and 0.2 serve-volley, the seven risks come to exactly 1.0.
                this.offensiveLob = 0.15f;
                this.spinRisk = 0.25f;
                this.flatRisk = 0.45f;
                this.serveVolleyRisk = 0.2f;
                this.chipChargeRisk = 0.025f;
                this.dropShotRisk = 0.025f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This is the tier-one pure flat hitter; no spin appears anywhere in its settings.
            if (this.aiIndex == 5)
            {
                this.aiName = "Powers";
                this.aiInitials = "Pow";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // These are the same 0.30/0.5/0.7 aggression rows as aiIndex 4 and 7.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.30f : (this.difficultyIndex == 2) ? 0.5f : (this.difficultyIndex == 3) ? 0.7f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                // Spin 0 gives topspinAI 0, consistent with the zero topspin weight and zero
                // spinRisk set below.
                this.aiSpinSkill = 0;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All style weight goes to isFlatHitter.
                this.isFlatHitter = 1.00f;
                this.isTopspinner = 0.00f;
                this.isSlicer = 0.00f;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0.00f;
                // flatRisk 0.98 plus dropShotRisk 0.02 make 1.0, and every other risk is 0.
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-one topspin-leaning profile, duplicated number for number by
            // aiIndex 10.
            if (this.aiIndex == 6)
            {
                this.aiName = "Palfrey";
                this.aiInitials = "Pal";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // Difficulty 1 to 3 give 0.40, 0.6 and 0.8.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.40f : (this.difficultyIndex == 2) ? 0.6f : (this.difficultyIndex == 3) ? 0.8f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // Topspin gets 0.66 and flat gets 0.34, with no slice at all.
                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0.00f;

                // spinRisk and flatRisk copy the style weights (0.66 and 0.34), and every charge
                // and drop-shot value is 0, so these two risks alone sum to 1.
                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 4's numbers under a different name.
            if (this.aiIndex == 7)
            {
                this.aiName = "Cortez";
                this.aiInitials = "Cor";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // 0.3, 0.5 and 0.7 are identical to aiIndex 4 at every difficulty.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.3f : (this.difficultyIndex == 2) ? 0.5f : (this.difficultyIndex == 3) ? 0.7f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0.25f;
                this.flatRisk = 0.45f;
                this.serveVolleyRisk = 0.2f;
                this.chipChargeRisk = 0.025f;
                this.dropShotRisk = 0.025f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This writes aiIndex 3's numbers under a different name.
            if (this.aiIndex == 8)
            {
                this.aiName = "Nguyen";
                this.aiInitials = "Ngu";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // 0.1, 0.2 and 0.3 match aiIndex 3 exactly.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.1f : (this.difficultyIndex == 2) ? 0.2f : (this.difficultyIndex == 3) ? 0.3f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                this.offensiveLob = 0.2f;
                this.spinRisk = 0.3f;
                this.flatRisk = 0.5f;
                this.serveVolleyRisk = 0.15f;
                this.chipChargeRisk = 0.01f;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0.01f;
                this.riskChargeRisk = 0.01f;
            }
            // Spin, style, lob and spin/flat risk match aiIndex 2. This profile has no
            // serve-volley or chip-charge, and its aggression rises at every level.
            if (this.aiIndex == 9)
            {
                this.aiName = "Silvers";
                this.aiInitials = "Sil";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // Difficulty 1 to 3 give 0.6, 0.8 and 1.0; 1.0 is the top aggression value used
                // anywhere in the method.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.6f : (this.difficultyIndex == 2) ? 0.8f : (this.difficultyIndex == 3) ? 1.0f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                // Spin 0, so topspinAI becomes 0.
                this.aiSpinSkill = 0;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.00f;
                this.isTopspinner = 0.00f;
                this.isSlicer = 1.00f;

                // Lob, spin and flat values match aiIndex 2. Here the drop-shot 0.02 completes the
                // sum 0.9 + 0.08 + 0.02 = 1.0.
                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 6's numbers, number for number, under another name.
            if (this.aiIndex == 10)
            {
                this.aiName = "Pozner";
                this.aiInitials = "Poz";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 0; this.aiPowerSkill = 0; this.aiAccuracySkill = 0; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 1; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }

                // 0.4, 0.6 and 0.8 are the same as aiIndex 6.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.4f : (this.difficultyIndex == 2) ? 0.6f : (this.difficultyIndex == 3) ? 0.8f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.45f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.25f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.1f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0.00f;

                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // Tier two starts one step higher. Difficulty 1 already gives speed, power and
            // accuracy 1, and difficulty 3 raises all three to 2, which is why this tier adds a
            // third movement line for speed 2 that tier one lacks.
            if (this.aiIndex == 101)
            {
                this.aiName = "Grivich";
                this.aiInitials = "Gri";

                // For example, difficulty 2 keeps speed and power at 1 and lifts only accuracy to
                // 2; speed 2 is reached only at difficulty 3.
                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                // This tier's rows never produce speed 0, so the first line only fires on a
                // leftover value when difficulty is out of range. Speed 2 at difficulty 3 gives
                // smooth time 0.4 with max speed 19; it is the only speed row where smooth time is
                // below 0.55.
                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.55, 0.75 and 0.95. This tier's reaction rows are
                // rally/serve 0.35/0.35, 0.2/0.25 and 0.25/0.30. Difficulty 3 sets both values
                // slightly higher than difficulty 2, so the shortest reaction times in this tier
                // come at difficulty 2.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.55f : (this.difficultyIndex == 2) ? 0.75f : (this.difficultyIndex == 3) ? 0.95f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                // Spin is fixed at 1, so topspinAI is 45 at every difficulty, and the absence of a
                // spin-2 line in this tier never matters.
                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // This uses the balanced split, summing to 1.
                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                // The seven risks after offensiveLob add to 1.0: 0.4 + 0.5 + 0.08 + 0.01 + 0 + 0 +
                // 0.01.
                this.offensiveLob = 0.1f;
                this.spinRisk = 0.4f;
                this.flatRisk = 0.5f;
                this.serveVolleyRisk = 0.08f;
                this.chipChargeRisk = 0.01f;
                this.dropShotRisk = 0f;
                this.dropShotChargeRisk = 0f;
                this.riskChargeRisk = 0.01f;
            }
            // This is the tier-two all-slice profile, matched number for number by aiIndex 109.
            if (this.aiIndex == 102)
            {
                this.aiName = "Alvarez";
                this.aiInitials = "Alv";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.80, 0.9 and 1.0, so the profile is already highly
                // aggressive at the easiest level.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.80f : (this.difficultyIndex == 2) ? 0.9f : (this.difficultyIndex == 3) ? 1.0f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // The integer literals 0 and 1 convert implicitly to float, so this is the same as
                // writing 0f and 1f, and the weights still sum to 1.
                this.isFlatHitter = 0;
                this.isTopspinner = 0;
                this.isSlicer = 1;

                // These are the same slice preferences as the tier-one slicers: offensiveLob 0.8,
                // spinRisk 0.9, flatRisk 0.08 and dropShotRisk 0.02.
                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0f;
                this.chipChargeRisk = 0f;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0f;
                this.riskChargeRisk = 0f;
            }
            // This is the tier-two low-aggression flat/slice profile, duplicated by aiIndex 108.
            if (this.aiIndex == 103)
            {
                this.aiName = "Ho Le";
                this.aiInitials = "HoL";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.10, 0.2 and 0.3, the lowest aggression in tier two.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.10f : (this.difficultyIndex == 2) ? 0.2f : (this.difficultyIndex == 3) ? 0.3f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // 0.45 + 0.1 + 0.45 = 1.
                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                // The risks after offensiveLob sum to 1.0: 0.4 + 0.45 + 0.08 + 0.02 + 0 + 0.025 +
                // 0.025. dropShotRisk is 0 while dropShotChargeRisk is 0.025, so the two are set
                // independently.
                this.offensiveLob = 0.2f;
                this.spinRisk = 0.4f;
                this.flatRisk = 0.45f;
                this.serveVolleyRisk = 0.08f;
                this.chipChargeRisk = 0.02f;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This is the tier-two balanced profile, duplicated by aiIndex 107.
            if (this.aiIndex == 104)
            {
                this.aiName = "Snudgrez";
                this.aiInitials = "Snu";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.50, 0.7 and 0.9.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.50f : (this.difficultyIndex == 2) ? 0.7f : (this.difficultyIndex == 3) ? 0.9f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                // Spin 0.45, flat 0.48, serve-volley 0.2, drop-shot 0.03 and the two 0.01 values
                // reach 1.18. A sum of exactly 1 is therefore not something every profile keeps
                // for these seven fields.
                this.offensiveLob = 0.15f;
                this.spinRisk = 0.45f;
                this.flatRisk = 0.48f;
                this.serveVolleyRisk = 0.2f;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.03f;
                this.dropShotChargeRisk = 0.01f;
                this.riskChargeRisk = 0.01f;
            }
            // This is the tier-two pure flat hitter.
            if (this.aiIndex == 105)
            {
                this.aiName = "Loggia";
                this.aiInitials = "Log";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.50, 0.7 and 0.9, as in aiIndex 104.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.50f : (this.difficultyIndex == 2) ? 0.7f : (this.difficultyIndex == 3) ? 0.9f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // The integer 1 and 0 convert to float; all weight goes to flat.
                this.isFlatHitter = 1;
                this.isTopspinner = 0;
                this.isSlicer = 0;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0f;
                // flatRisk 0.98 plus dropShotRisk 0.02 equals 1.0, and spinRisk is 0.
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-two topspin-leaning profile, duplicated by aiIndex 110.
            if (this.aiIndex == 106)
            {
                this.aiName = "Evans";
                this.aiInitials = "Evs";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.60, 0.8 and 1.0.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.60f : (this.difficultyIndex == 2) ? 0.8f : (this.difficultyIndex == 3) ? 1.0f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // Flat gets 0.34 and topspin 0.66; the integer 0 for isSlicer converts to 0f.
                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0;

                // The spin and flat risks mirror the style weights, and every other preference
                // besides offensiveLob is 0.
                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 104's numbers under another name.
            if (this.aiIndex == 107)
            {
                this.aiName = "P. Garcia";
                this.aiInitials = "Gar";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.50, 0.7 and 0.9 match aiIndex 104.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.50f : (this.difficultyIndex == 2) ? 0.7f : (this.difficultyIndex == 3) ? 0.9f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0.45f;
                this.flatRisk = 0.48f;
                this.serveVolleyRisk = 0.2f;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.03f;
                this.dropShotChargeRisk = 0.01f;
                this.riskChargeRisk = 0.01f;
            }
            // This writes aiIndex 103's numbers under another name.
            if (this.aiIndex == 108)
            {
                this.aiName = "D. Shin";
                this.aiInitials = "Shi";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.1, 0.2 and 0.3 match aiIndex 103.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.1f : (this.difficultyIndex == 2) ? 0.2f : (this.difficultyIndex == 3) ? 0.3f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                this.offensiveLob = 0.2f;
                this.spinRisk = 0.4f;
                this.flatRisk = 0.45f;
                this.serveVolleyRisk = 0.08f;
                this.chipChargeRisk = 0.02f;
                this.dropShotRisk = 0f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This writes aiIndex 102's numbers under another name.
            if (this.aiIndex == 109)
            {
                this.aiName = "J. Vlasix";
                this.aiInitials = "Vla";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.80, 0.9 and 1.0 match aiIndex 102.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.80f : (this.difficultyIndex == 2) ? 0.9f : (this.difficultyIndex == 3) ? 1.0f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0;
                this.isTopspinner = 0;
                this.isSlicer = 1;

                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0f;
                this.chipChargeRisk = 0f;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0f;
                this.riskChargeRisk = 0f;
            }
            // This writes aiIndex 106's numbers under another name.
            if (this.aiIndex == 110)
            {
                this.aiName = "P. Gupta";
                this.aiInitials = "Gup";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 1; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 1; this.aiPowerSkill = 1; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.6, 0.8 and 1.0 match aiIndex 106.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.6f : (this.difficultyIndex == 2) ? 0.8f : (this.difficultyIndex == 3) ? 1.0f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.35f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.2f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.25f; this.serveReactTime = 0.30f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0;

                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // Tier three starts here. Speed skill is 2 on all three difficulty rows, so for valid
            // difficulties only the last movement line fires, giving 0.4 and 19. Power and
            // accuracy rise to 3, a level the lower tiers never reach.
            if (this.aiIndex == 201)
            {
                this.aiName = "Storniole";
                this.aiInitials = "Sto";

                // For example, difficulty 2 gives speed 2, power 3 and accuracy 2; difficulty 3
                // also lifts accuracy to 3.
                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                // The speed 0 and 1 lines are still present, but they can only match a leftover
                // speed when difficulty is outside 1..3.
                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.75, 0.9 and 1.0. Tier-three reaction rows are
                // rally/serve 0.20/0.35, 0.15/0.20 and 0.10/0.15, falling at each level, with
                // serve reaction longer than rally reaction at every difficulty.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.75f : (this.difficultyIndex == 2) ? 0.9f : (this.difficultyIndex == 3) ? 1.0f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                // Spin is fixed at 1, so topspinAI is 45, and the spin-2 line that would give 90
                // does not fire in this block. That line only takes effect if this constant
                // becomes 2.
                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // This uses the balanced split, summing to 1.
                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                // 0.4 + 0.48 + 0.05 + 0.05 + 0 + 0 + 0.02 = 1.0.
                this.offensiveLob = 0.1f;
                this.spinRisk = 0.4f;
                this.flatRisk = 0.48f;
                this.serveVolleyRisk = 0.05f;
                this.chipChargeRisk = 0.05f;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0.02f;
            }
            // This is the tier-three all-slice profile. aiIndex 209 ends with the same numbers
            // after two extra skill presets.
            if (this.aiIndex == 202)
            {
                this.aiName = "Cullen";
                this.aiInitials = "Cul";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // The int literal 1 in the later arms converts to float because the first arm is
                // float. Difficulty 2 and 3 both give 1.0, so aggression reaches its ceiling one
                // level early.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All style weight goes to isSlicer.
                this.isFlatHitter = 0;
                this.isTopspinner = 0;
                this.isSlicer = 1;

                // These are the standard slice preferences, with drop-shot 0.02 completing 0.9 +
                // 0.08 + 0.02 = 1.0.
                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-three pure flat hitter; aiIndex 205 has identical numbers.
            if (this.aiIndex == 203)
            {
                this.aiName = "Jackson";
                this.aiInitials = "Jac";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.7, 0.85 and 1.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.7f : (this.difficultyIndex == 2) ? 0.85f : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All style weight goes to isFlatHitter.
                this.isFlatHitter = 1;
                this.isTopspinner = 0;
                this.isSlicer = 0;

                // spinRisk is 0, and flatRisk 0.98 plus dropShotRisk 0.02 make 1.0.
                this.offensiveLob = 0.15f;
                this.spinRisk = 0;
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-three balanced profile, matched number for number by aiIndex 207.
            if (this.aiIndex == 204)
            {
                this.aiName = "Gonzalez";
                this.aiInitials = "Gon";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.7, 0.85 and 1.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.7f : (this.difficultyIndex == 2) ? 0.85f : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                // 0.25 + 0.6 + 0.1 + 0.05 = 1.0, with chip and charge values at 0. dropShotRisk
                // 0.05 ties with aiIndex 207 for the largest drop-shot value in the method.
                this.offensiveLob = 0.15f;
                this.spinRisk = 0.25f;
                this.flatRisk = 0.6f;
                this.serveVolleyRisk = 0.1f;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.05f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 203's numbers under another name.
            if (this.aiIndex == 205)
            {
                this.aiName = "V. Hoang";
                this.aiInitials = "Hoa";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.7, 0.85 and 1 match aiIndex 203.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.7f : (this.difficultyIndex == 2) ? 0.85f : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 1;
                this.isTopspinner = 0;
                this.isSlicer = 0;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0;
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }

            // This is the tier-three topspin-leaning profile, copied by aiIndex 210.
            if (this.aiIndex == 206)
            {
                this.aiName = "Balu";
                this.aiInitials = "Bal";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.8, 0.9 and 1.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.8f : (this.difficultyIndex == 2) ? 0.9f : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // Flat gets 0.34 and topspin 0.66, with no slice.
                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0;

                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 204's numbers under another name.
            if (this.aiIndex == 207)
            {
                this.aiName = "Edmonds";
                this.aiInitials = "Edm";
                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.7, 0.85 and 1 match aiIndex 204.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.7f : (this.difficultyIndex == 2) ? 0.85f : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.33f;
                this.isTopspinner = 0.33f;
                this.isSlicer = 0.34f;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0.25f;
                this.flatRisk = 0.6f;
                this.serveVolleyRisk = 0.1f;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.05f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-three flat/slice profile with the lowest aggression in the tier.
            if (this.aiIndex == 208)
            {
                this.aiName = "Spiller";
                this.aiInitials = "Spi";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.3, 0.4 and 0.5.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.3f : (this.difficultyIndex == 2) ? 0.4f : (this.difficultyIndex == 3) ? 0.5f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // 0.45 + 0.1 + 0.45 = 1.
                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                // Here the seven risks after offensiveLob total 1.04: 0.3 + 0.57 + 0.1 + 0.02 + 0
                // + 0.025 + 0.025.
                this.offensiveLob = 0.2f;
                this.spinRisk = 0.3f;
                this.flatRisk = 0.57f;
                this.serveVolleyRisk = 0.1f;
                this.chipChargeRisk = 0.02f;
                this.dropShotRisk = 0f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This is a tier-three slice profile whose final numbers match aiIndex 202 once the
            // difficulty rows have run.
            if (this.aiIndex == 209)
            {
                this.aiName = "Harvest";
                this.aiInitials = "Har";

                // Every valid difficulty row overwrites these presets. They only survive when
                // difficultyIndex is outside 1..3; speed 2 then still yields 0.4 and 19 below,
                // while accuracy keeps its earlier value.
                this.aiPowerSkill = 2;
                this.aiSpeedSkill = 2;

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.9, 1 and 1 match aiIndex 202, with the ceiling reached at difficulty 2.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All style weight goes to isSlicer.
                this.isFlatHitter = 0;
                this.isTopspinner = 0;
                this.isSlicer = 1;

                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 206's numbers under another name.
            if (this.aiIndex == 210)
            {
                this.aiName = "Patel";
                this.aiInitials = "Pat";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.8, 0.9 and 1 match aiIndex 206.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.8f : (this.difficultyIndex == 2) ? 0.9f : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.15f; this.serveReactTime = 0.20f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0;

                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // Tier four starts here. Skill and movement rows repeat tier three, so speed is 2 with
            // 0.4 and 19 at every valid difficulty. What changes is the reaction rows, which come
            // in two sets shared among these ten profiles.
            if (this.aiIndex == 301)
            {
                this.aiName = "Drazon";
                this.aiInitials = "Dra";
                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.3, 0.4 and 0.5. This profile uses the faster reaction
                // set, rally/serve 0.20/0.35, 0.10/0.15 and 0.00/0.05. At difficulty 3 rally
                // reaction time is exactly 0, a value shared only by aiIndex 305 and 309.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.3f : (this.difficultyIndex == 2) ? 0.4f : (this.difficultyIndex == 3) ? 0.5f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.00f; this.serveReactTime = 0.05f; }

                // Spin is fixed at 1, so topspinAI is 45 and the spin-2 line does not fire.
                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // 0.45 + 0.1 + 0.45 = 1.
                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                // 0.45 + 0.38 + 0.1 + 0.02 + 0 + 0.025 + 0.025 = 1.0.
                this.offensiveLob = 0.2f;
                this.spinRisk = 0.45f;
                this.flatRisk = 0.38f;
                this.serveVolleyRisk = 0.1f;
                this.chipChargeRisk = 0.02f;
                this.dropShotRisk = 0f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This is the tier-four pure flat hitter, copied by aiIndex 306 and 310.
            if (this.aiIndex == 302)
            {
                this.aiName = "Munro";
                this.aiInitials = "Mun";
                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.9, 1 and 1. This profile uses the other reaction set,
                // 0.20/0.35, 0.12/0.25 and 0.05/0.10. At difficulty 2 its serve reaction of 0.25
                // is longer than tier three's 0.20.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All style weight goes to isFlatHitter.
                this.isFlatHitter = 1;
                this.isTopspinner = 0;
                this.isSlicer = 0;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0;
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-four all-slice profile, using the same reaction set as aiIndex 302
            // and copied by aiIndex 307.
            if (this.aiIndex == 303)
            {
                this.aiName = "Schmootz";
                this.aiInitials = "Sch";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.9, 1 and 1.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // All style weight goes to isSlicer.
                this.isFlatHitter = 0;
                this.isTopspinner = 0;
                this.isSlicer = 1;

                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This is the tier-four topspin-leaning profile, copied by aiIndex 308. The
            // three-letter name doubles as its initials.
            if (this.aiIndex == 304)
            {
                this.aiName = "Hix";
                this.aiInitials = "Hix";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // Difficulty 1 to 3 give 0.8, 1 and 1, reaching the ceiling at difficulty 2.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.8f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                // Flat gets 0.34 and topspin 0.66, with no slice.
                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0;

                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 301's numbers under another name, including the zero rally
            // reaction at difficulty 3.
            if (this.aiIndex == 305)
            {
                this.aiName = "Jerome";
                this.aiInitials = "Jer";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                // 0.40 is the same value as the 0.4 written in other profiles.
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.40f; this.aiMaxSpeed = 19; }

                // 0.3, 0.4 and 0.5 match aiIndex 301.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.3f : (this.difficultyIndex == 2) ? 0.4f : (this.difficultyIndex == 3) ? 0.5f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.00f; this.serveReactTime = 0.05f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                this.offensiveLob = 0.2f;
                this.spinRisk = 0.45f;
                this.flatRisk = 0.38f;
                this.serveVolleyRisk = 0.1f;
                this.chipChargeRisk = 0.02f;
                this.dropShotRisk = 0f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This writes aiIndex 302's numbers under another name.
            if (this.aiIndex == 306)
            {
                this.aiName = "Matt";
                this.aiInitials = "Mat";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.9, 1 and 1 match aiIndex 302.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 1;
                this.isTopspinner = 0;
                this.isSlicer = 0;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0;
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 303's numbers under another name.
            if (this.aiIndex == 307)
            {
                this.aiName = "Curt";
                this.aiInitials = "Cur";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.9, 1 and 1 match aiIndex 303.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0;
                this.isTopspinner = 0;
                this.isSlicer = 1;

                this.offensiveLob = 0.8f;
                this.spinRisk = 0.9f;
                this.flatRisk = 0.08f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes aiIndex 304's numbers under another name.
            if (this.aiIndex == 308)
            {
                this.aiName = "Marcus";
                this.aiInitials = "Mar";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.8, 1 and 1 match aiIndex 304.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.8f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.34f;
                this.isTopspinner = 0.66f;
                this.isSlicer = 0;

                this.offensiveLob = 0.05f;
                this.spinRisk = 0.66f;
                this.flatRisk = 0.34f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
            // This writes the numbers of aiIndex 301 and 305 under another name.
            if (this.aiIndex == 309)
            {
                this.aiName = "Daniel";
                this.aiInitials = "Dan";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.40f; this.aiMaxSpeed = 19; }

                // 0.3, 0.4 and 0.5, together with the faster reaction set, match aiIndex 301.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.3f : (this.difficultyIndex == 2) ? 0.4f : (this.difficultyIndex == 3) ? 0.5f : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.10f; this.serveReactTime = 0.15f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.00f; this.serveReactTime = 0.05f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 0.45f;
                this.isTopspinner = 0.1f;
                this.isSlicer = 0.45f;

                this.offensiveLob = 0.2f;
                this.spinRisk = 0.45f;
                this.flatRisk = 0.38f;
                this.serveVolleyRisk = 0.1f;
                this.chipChargeRisk = 0.02f;
                this.dropShotRisk = 0f;
                this.dropShotChargeRisk = 0.025f;
                this.riskChargeRisk = 0.025f;
            }
            // This writes the numbers of aiIndex 302 and 306 under another name.
            if (this.aiIndex == 310)
            {
                this.aiName = "Bradley";
                this.aiInitials = "Bra";

                if (this.difficultyIndex == 1) { this.aiSpeedSkill = 2; this.aiPowerSkill = 2; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 2) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 2; }
                else if (this.difficultyIndex == 3) { this.aiSpeedSkill = 2; this.aiPowerSkill = 3; this.aiAccuracySkill = 3; }

                if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 15; }
                if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.55f; this.aiMaxSpeed = 16; }
                if (this.aiSpeedSkill == 2) { this.aiSmoothTime = 0.4f; this.aiMaxSpeed = 19; }

                // 0.9, 1 and 1 match aiIndex 302.
                this.aiAgressiveRating = (this.difficultyIndex == 1) ? 0.9f : (this.difficultyIndex == 2) ? 1 : (this.difficultyIndex == 3) ? 1 : this.aiAgressiveRating;

                // Reaction times
                if (this.difficultyIndex == 1) { this.aiReactTime = 0.20f; this.serveReactTime = 0.35f; }
                else if (this.difficultyIndex == 2) { this.aiReactTime = 0.12f; this.serveReactTime = 0.25f; }
                else if (this.difficultyIndex == 3) { this.aiReactTime = 0.05f; this.serveReactTime = 0.10f; }

                this.aiSpinSkill = 1;
                if (this.aiSpinSkill == 0) this.topspinAI = 0;
                if (this.aiSpinSkill == 1) this.topspinAI = 45;
                if (this.aiSpinSkill == 2) this.topspinAI = 90;

                this.aiLobSkill = 0;
                this.aiDropshotSkill = 0;

                this.isFlatHitter = 1;
                this.isTopspinner = 0;
                this.isSlicer = 0;

                this.offensiveLob = 0.15f;
                this.spinRisk = 0;
                this.flatRisk = 0.98f;
                this.serveVolleyRisk = 0;
                this.chipChargeRisk = 0;
                this.dropShotRisk = 0.02f;
                this.dropShotChargeRisk = 0;
                this.riskChargeRisk = 0;
            }
        }

        // Training
        else if (this.trainingIndex == 41 || this.trainingIndex == 42)
        {
            // On the training path only the name is written among the identity fields. aiInitials
            // is not assigned, so it keeps whatever a previous match profile or initialiser left.
            // aiIndex and difficultyIndex are never read here.
            this.aiName = "Practice Partner";
            // Power 0 is the lowest power level used in the method.
            this.aiPowerSkill = 0;
            // Speed is fixed at 1, so of the two movement rows below only the else-if applies:
            // smooth time 0.35 and max speed 20. Both differ from every match profile, whose best
            // is 0.4 and 19, and the speed-0 row (0.7 and 13) never runs with this constant.
            this.aiSpeedSkill = 1;

            // Movement speed and acceleration from smooth time
            if (this.aiSpeedSkill == 0) { this.aiSmoothTime = 0.7f; this.aiMaxSpeed = 13; }
            else if (this.aiSpeedSkill == 1) { this.aiSmoothTime = 0.35f; this.aiMaxSpeed = 20; }

            // Spin is fixed at 1, so topspinAI becomes 45.
            this.aiSpinSkill = 1;
            if (this.aiSpinSkill == 0) this.topspinAI = 0;
            if (this.aiSpinSkill == 1) this.topspinAI = 45;

            // Accuracy 3 is the highest accuracy level in the method, paired here with power 0.
            this.aiAccuracySkill = 3;
            this.aiLobSkill = 0;
            this.aiDropshotSkill = 0;

            // This uses the balanced split, summing to 1.
            this.isFlatHitter = 0.33f;
            this.isTopspinner = 0.33f;
            this.isSlicer = 0.34f;

            // AI Preferences
            this.aiAgressiveRating = 0.0f;

            // Aggression was set to 0 just above. Only rally reaction time is set, at 0.1;
            // serveReactTime is not written on this path and keeps its earlier value.
            this.aiReactTime = 0.1f;
            // offensiveLob 0.05 is the only non-zero preference. spinRisk, flatRisk and every
            // charge and drop-shot value are 0, so on this path the seven risks sum to 0 rather
            // than the 1.0 many match profiles use.
            this.offensiveLob = 0.05f;
            this.spinRisk = 0.00f;
            this.flatRisk = 0.00f;
            this.serveVolleyRisk = 0.00f;
            this.chipChargeRisk = 0.00f;
            this.dropShotRisk = 0.00f;
            this.dropShotChargeRisk = 0.00f;
            this.riskChargeRisk = 0.00f;
        }
    }

    /// <summary>
    /// Rolls the AI's miss for the next shot: aiAimError is a sideways miss and aiLiftError a miss in
    /// length, both in court units, and both shrink as aiAccuracySkill (0 to 3) rises.
    /// </summary>
    public virtual void getAIaccuracy()
    {
        float spread = 3.0f;
        if (this.aiAccuracySkill == 1) spread = 2.2f;
        else if (this.aiAccuracySkill == 2) spread = 1.5f;
        else if (this.aiAccuracySkill >= 3) spread = 0.9f;
        this.aiAimError = Random.Range(-spread, spread);
        this.aiLiftError = Random.Range(-spread, spread);
    }

    /// <summary>
    /// The player's twin of getAIaccuracy, from playerAccuracySkill (0 to 2).
    /// </summary>
    public virtual void getPlayerAccuracy()
    {
        float spread = 3.0f;
        if (this.playerAccuracySkill == 1) spread = 2.0f;
        else if (this.playerAccuracySkill >= 2) spread = 1.2f;
        this.playerAimError = Random.Range(-spread, spread);
        this.playerLiftError = Random.Range(-spread, spread);
    }

    public virtual void getPlayerSkills()
    {
        if (this.playerSpeedSkill == 0) { this.playerSmoothTime = 0.55f; this.playerMaxSpeed = 15; }
        if (this.playerSpeedSkill == 1) { this.playerSmoothTime = 0.55f; this.playerMaxSpeed = 16; }
        if (this.playerSpeedSkill == 2) { this.playerSmoothTime = 0.4f; this.playerMaxSpeed = 19; }
    }
}
