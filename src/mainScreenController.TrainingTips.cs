public partial class mainScreenController : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Starts the tip-and-reset sequence as a fresh enumerator on each call. Update starts it with
    /// StartCoroutine when a fade-out completes while resettingTraining is set. The sequence shows
    /// a tip for the current trainingIndex, waits four seconds, sets that drill up again through
    /// FinishTip and then fades back in.
    /// </summary>
    public virtual System.Collections.IEnumerator restartTraining(){ return new ShowTrainingTipGenerator(this).GetEnumerator(); }

    internal sealed partial class ShowTrainingTipGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The controller this generator was created for. Each enumerator handed out by
        /// GetEnumerator gets this same controller, so every run reads and changes the same fields.
        /// </summary>
        internal mainScreenController ud;

        public ShowTrainingTipGenerator(mainScreenController self_)
        {
            ud = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            // A new enumerator per call, so each StartCoroutine of restartTraining begins again
            // from state 0 instead of resuming an earlier run.
            return new ShowTrainingTipEnumerator(ud);
        }

        internal sealed partial class ShowTrainingTipEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Controller whose trainingIndex, languageIndex, tip objects and drill setup methods
            /// the state machine reads and calls.
            /// </summary>
            internal mainScreenController ue;

            public ShowTrainingTipEnumerator(mainScreenController self_)
            {
                ue = self_;
            }

            /// <summary>
            /// Drill numbers in the order they are scanned. A drill's slot here plus 2 is the state
            /// the enumerator resumes in after its tip, so drill 1 uses state 2 and drill 42 uses
            /// state 11. Reordering the array changes which drills are rescanned after a finish.
            /// </summary>
            private static readonly int[] TrainingIndices = { 1, 2, 11, 12, 21, 22, 31, 32, 41, 42 };

            /// <summary>
            /// State machine behind the coroutine. State 0 (first call) clears resettingTraining
            /// and scans for the current drill. States 2 to 11 mean a tip was shown and its
            /// four-second wait has ended, and state 1 means finished. Returning true hands Unity a
            /// WaitForSeconds; returning false ends the coroutine.
            /// </summary>
            public override bool MoveNext()
            {
                // State 1 is set below once fadeIn has run, so any later MoveNext stops the
                // coroutine without running fadeIn or a drill setup again.
                if (_state == 1)
                {
                    return false;
                }

                int firstStep = 0;
                // Recovers from the state which array slot was showing: state 5, for example, is
                // slot 3, drill 12.
                if (_state >= 2 && _state <= 11)
                {
                    int finishedStep = _state - 2;
                    // Removes the tip images and sets up the drill whose tip has just had its four
                    // seconds.
                    FinishTip(TrainingIndices[finishedStep]);
                    // After the speed drills and the first power drill the following drills are checked as well.
                    firstStep = finishedStep < 3 ? finishedStep + 1 : TrainingIndices.Length;
                }
                else
                {
                    // Only the entry pass clears this flag, so it is already false when the drill
                    // setup in FinishTip runs four seconds later.
                    ue.resettingTraining = false;
                }

                // After a finish at slot 1 (drill 2) the loop compares trainingIndex with 11
                // onwards. A finish at slot 3 or later sets firstStep to 10, so the loop is
                // skipped and the method goes straight to fadeIn.
                for (int step = firstStep; step < TrainingIndices.Length; step++)
                {
                    if (ue.trainingIndex == TrainingIndices[step])
                    {
                        ShowTipFor(TrainingIndices[step]);
                        // Shows the tip, then parks in state step + 2 and gives Unity a
                        // four-second wait; for trainingIndex 11 (slot 2) the next MoveNext
                        // arrives in state 4. A trainingIndex not in the array shows no tip and
                        // falls through to fadeIn at once.
                        return Yield(step + 2, new UnityEngine.WaitForSeconds(4));
                    }
                }

                // Reached when no listed drill matched, so the screen fades back in without any
                // FinishTip call for that pass.
                ue.fadeIn();
                // Parks the enumerator in state 1, which the check at the top of MoveNext treats
                // as finished.
                YieldDefault(1);
                return false;
            }

            /// <summary>
            /// Both tip objects are destroyed before each setup, whichever language was shown. The
            /// switch maps each drill number to its own setup method, and a number outside the
            /// array runs no setup.
            /// </summary>
            private void FinishTip(int trainingIndex)
            {
                UnityEngine.Object.Destroy(ue.trainingTipText);
                UnityEngine.Object.Destroy(ue.trainingTipTextB);
                switch (trainingIndex)
                {
                    case 1:
                        ue.intializePlayerSpeedTraining();
                        break;
                    case 2:
                        ue.intializePlayerSpeed2Training();
                        break;
                    case 11:
                        ue.intializePlayerPowerTraining();
                        break;
                    case 12:
                        ue.intializePlayerPower2Training();
                        break;
                    case 21:
                        ue.intializePlayerServeTraining();
                        break;
                    case 22:
                        ue.intializePlayerServe2Training();
                        break;
                    case 31:
                        ue.intializePlayerTopspinTraining();
                        break;
                    case 32:
                        ue.intializePlayerTopspin2Training();
                        break;
                    case 41:
                        ue.intializePlayerAccuracyTraining();
                        break;
                    case 42:
                        ue.intializePlayerAccuracy2Training();
                        break;
                }
            }

            /// <summary>
            /// Picks one tip per drill, several of them by chance. Each UnityEngine.Random.value
            /// call draws a new number, so in chained tests the later odds apply to what is left.
            /// For drill 11 the near-ball tip shows about 15% of the time, and the swipe-early and
            /// flat tips about 42.5% each.
            /// </summary>
            private void ShowTipFor(int trainingIndex)
            {
                switch (trainingIndex)
                {
                    case 1:
                        if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowTip("Tip:  Speed is a must have skill.  \nKeep trying!",
                                "La rapidite est une competence indispensable. \nNe vous decouragez pas !",
                                "La velocidad es una habilidad obligatoria.  \nSigue intentando!",
                                "Geschwindigkeit ist ein Muss. \nVersuche es weiter!",
                                "speedTipText", 0.55F, 0.65F, false, false, false);
                        }
                        else
                        {
                            // The tap-again tip is the only one shown with a second image line in
                            // all three image languages.
                            ShowTip("Tip:  If player slows down... \ntap again to speed up.",
                                "Si le joueur ralentit, \nappuyez a nouveau pour accelerer.",
                                "Si el jugador se pone lento \npulsa nuevamente para ganar velocidad.",
                                "Wenn der Spieler langsamer wird, \ntippe erneut, um ihn schneller \nwerden zu lassen.",
                                "speedTip2Text", 0.50F, 0.65F, true, true, true);
                        }
                        break;
                    case 2:
                        ShowTip("Tip:  After hitting a shot... \nmove back to the middle.",
                            "Apres avoir frappe un coup, \nreplacez-vous au centre.",
                            "Luego de realizar un tiro \nmuevete para atras hacia el medio. ",
                            "Gehe nach einem Schlag \nzuruck in die Mitte.",
                            "speed2TipText", 0.50F, 0.65F, false, false, false);
                        break;
                    case 11:
                        if (UnityEngine.Random.value > 0.85F)
                        {
                            ShowPowerNearBallTip("Bringe den Spieler in die \nNahe des Balls, um mit hochster \nSchlagkraft zu spielen.");
                        }
                        else if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowPowerSwipeEarlyTip();
                        }
                        else
                        {
                            ShowPowerFlatTip();
                        }
                        break;
                    case 12:
                        // For drill 12 the flat tip gets 50%, swipe-early 25% and near-ball 25%.
                        // The German near-ball text differs from drill 11's only in its line
                        // breaks.
                        if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowPowerFlatTip();
                        }
                        else if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowPowerSwipeEarlyTip();
                        }
                        else
                        {
                            ShowPowerNearBallTip("Bringe den Spieler \nin die Nahe des Balls, \num mit hochster \nSchlagkraft zu spielen.");
                        }
                        break;
                    case 21:
                    case 22:
                        // Both serve drills share one tip. Its flags add a second image line for
                        // Korean and Chinese but not for Japanese.
                        ShowTip("Tip:  For an accurate 1st serve... \nSwipe with bar at MAX.",
                            "Pour un premier service precis, \nfrappez a toute volee \navec la barre au MAX.",
                            "Para un primer saque preciso \nejecuta el golpe con la barra en MAX.",
                            "Wische so, dass die \nLeiste [MAX] anzeigt, \num einen genauen ersten \nAufschlag zu spielen.",
                            "serveTipText", 0.50F, 0.55F, false, true, true);
                        break;
                    case 31:
                        // For drill 31 the curved-line tip has a 30% chance, and the angle and
                        // corner tips 35% each.
                        if (UnityEngine.Random.value > 0.7F)
                        {
                            ShowTopspinTip();
                        }
                        else if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowTip("Tip:  Use Topspin to create more angle.",
                                "Utilisez le lift \npour augmentez l'angle.",
                                "Utiliza Topspin \npara crear un mayor angulo.",
                                "Fuhre den Topspin-Schlag aus, \num einen besseren Winkel \nzu bekommen.",
                                "topspinTip2Text", 0.50F, 0.55F, false, false, false);
                        }
                        else
                        {
                            ShowTip("Tip:  Use topspin to \n move opponent to the corner.",
                                "Avec le lift, \ndeplacez l'adversaire dans le coin.",
                                "Mueve al oponente hacia una esquina \nhaciendo Topspin.",
                                "Fuhre den Topspin-Schlag aus, \num den Gegner in die \nEcke zu spielen.",
                                "topspinTip3Text", 0.50F, 0.55F, false, false, false);
                        }
                        break;
                    case 32:
                        if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowTopspinTip();
                        }
                        else
                        {
                            ShowTip("Tip:  For max angle...\nswipe with more curve.",
                                "Pour obtenir un angle maximal, \nfrappez a toute volee en augmentant la courbe.",
                                "Para un mayor angulo \nejecuta el golpe con una mayor curva.",
                                "Wische mit einer gebogeneren \nBewegung, um den grobten \nWinkel zu erhalten.",
                                "topspinTip4Text", 0.50F, 0.55F, false, false, false);
                        }
                        break;
                    case 41:
                    case 42:
                        // Both accuracy drills share an even pick. The near-ball variant adds a
                        // second image line only for Japanese.
                        if (UnityEngine.Random.value > 0.5F)
                        {
                            ShowTip("Tip:  During normal rallies... \nstay behind the baseline.",
                                "Pendant les echanges normaux, \nrestez derriere la ligne de fond.",
                                "Durante los peloteos normales mantente \ndetras de la linea de fondo.",
                                "Bleibe wahrend einem normalen \nBallwechsel hinter der Grundlinie.",
                                "accuracyTipText", 0.50F, 0.55F, false, false, false);
                        }
                        else
                        {
                            ShowTip("Tip:  For best accuracy... \nposition player near the ball.",
                                "Pour plus de precision, \nplacez le joueur \na proximite de la balle.",
                                "Para obtener mejor precision\n ubica al jugador cerca de la pelota. ",
                                "Bewege den Spieler in die \nNahe des Balls, um mit bester \nSchlaggenauigkeit zu spielen.",
                                "accuracyTip2Text", 0.50F, 0.55F, true, false, false);
                        }
                        break;
                }
            }

            private void ShowPowerNearBallTip(string german)
            {
                ShowTip("Tip:  For max power... \nposition player near the ball.",
                    "Pour une puissance maximale, \nplacez le joueur \na proximite de la balle.",
                    "Para la maxima potencia \nsitua al jugador cerca de la pelota. ",
                    german,
                    "powerTipText", 0.50F, 0.65F, false, false, false);
            }

            private void ShowPowerSwipeEarlyTip()
            {
                ShowTip("Tip:  For max power... \nswipe early.",
                    "Pour une puissance maximale, \nfrappez a toute volee au plus tot.",
                    "Para la maxima potencia \nejecuta el golpe con anticipacion.",
                    "Wische zeitig, um mit \nhochster Schlagkraft \nzu spielen.",
                    "powerTip2Text", 0.50F, 0.65F, false, false, false);
            }

            private void ShowPowerFlatTip()
            {
                ShowTip("Tip:  For a flat power hit... \nswipe in a straight line.",
                    "Pour une frappe plate puissante, \nfrappez a toute volee en ligne droite.",
                    "Para un tiro recto \nejecuta el golpe en linea recta. ",
                    "Wische in einer \ngeraden Linie, um einen flachen \nKraftschlag zu spielen. ",
                    "powerTip3Text", 0.50F, 0.65F, false, false, false);
            }

            private void ShowTopspinTip()
            {
                ShowTip("Tip:  For a topspin hit... \nswipe in a curved line.",
                    "Pour une frappe liftee, \nfrappez en courbe a toute volee.",
                    "Para un tiro topspin \ngolpea con la linea curva.",
                    "Wische in einer gebogenen Linie, \num einen Topspin-Schlag \nzu spielen.",
                    "topspinTipText", 0.50F, 0.55F, false, false, false);
            }

            /// <summary>
            /// Routes the tip by languageIndex. Values 0, 3, 5 and 6 write the English, French,
            /// Spanish or German text into messageToUser. Values 1, 2 and 4 load Japanese, Korean
            /// or Chinese image prefabs. Japanese always uses scale 0.45; Korean and Chinese take
            /// their scale and second-line flag from the caller. Any other languageIndex shows
            /// nothing and leaves the previous message text.
            /// </summary>
            private void ShowTip(string english, string french, string spanish, string german, string imageName, float koreanScale, float chineseScale, bool japaneseSecondLine, bool koreanSecondLine, bool chineseSecondLine)
            {
                switch (ue.languageIndex)
                {
                    case 0:
                        ShowText(english);
                        break;
                    case 1:
                        ShowImage(imageName, "Japanese", 0.45F, japaneseSecondLine);
                        break;
                    case 2:
                        ShowImage(imageName, "Korean", koreanScale, koreanSecondLine);
                        break;
                    case 3:
                        ShowText(french);
                        break;
                    case 4:
                        ShowImage(imageName, "Chinese", chineseScale, chineseSecondLine);
                        break;
                    case 5:
                        ShowText(spanish);
                        break;
                    case 6:
                        ShowText(german);
                        break;
                }
            }

            private void ShowText(string text)
            {
                // Clears any offset left by the countdown texts in Update, which raise
                // messageToUser by 100 scaled by resolutionFactorHeight, before writing the tip.
                ue.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / ue.resolutionFactorWidth, 0 / ue.resolutionFactorHeight);
                ue.messageToUser.guiText.text = text;
            }

            private void ShowImage(string imageName, string language, float scale, bool withSecondLine)
            {
                ue.messageToUser.guiText.pixelOffset = new UnityEngine.Vector2(0 / ue.resolutionFactorWidth, 0 / ue.resolutionFactorHeight);
                // Empties the text label so an older message does not show under the image.
                ue.messageToUser.guiText.text = string.Empty;
                // Resource names are the base name plus the language, so "speedTip2Text" with
                // "Japanese" loads "speedTip2TextJapanese". The second line adds a "B" before the
                // language and sits lower, at 0.15 of screenWidth above the camera instead of
                // 0.30. Both objects are stored on the controller so FinishTip can destroy them.
                ue.trainingTipText = SpawnTipImage(imageName + language, 0.30F, scale);
                if (withSecondLine)
                {
                    ue.trainingTipTextB = SpawnTipImage(imageName + "B" + language, 0.15F, scale);
                }
            }

            private UnityEngine.GameObject SpawnTipImage(string resourceName, float heightFactor, float scale)
            {
                UnityEngine.Vector3 cameraPosition = ue.GUIcamera.transform.localPosition;
                // Position is taken relative to the GUI camera. It is shifted left by
                // screenAspectFactor times 1% of screenWidth, raised by heightFactor times
                // screenWidth, and placed at z 10. With screenWidth 1000 and heightFactor 0.30 the
                // image sits 300 units above the camera.
                UnityEngine.GameObject tip = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load(resourceName), new UnityEngine.Vector3(cameraPosition.x - ue.screenAspectFactor * 0.01F * ue.screenWidth, cameraPosition.y + heightFactor * ue.screenWidth, 10), UnityEngine.Quaternion.Euler(0, 0, 0));
                // Scale grows with screen width: a scale of 0.5 at screenWidth 1000 gives a
                // localScale of 0.5 in x and y.
                tip.transform.localScale = new UnityEngine.Vector3(scale * ue.screenWidth / 1000, scale * ue.screenWidth / 1000, 1);
                return tip;
            }
        }
    }
}
