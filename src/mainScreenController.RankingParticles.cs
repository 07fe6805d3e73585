public partial class mainScreenController : UnityEngine.MonoBehaviour {
   /// <summary>
   /// Shows the player's ranking as particle digits plus one badge image. It flips
   /// rankParticlesGrow, picks horizontal slots for up to four digits from the size of
   /// playerRanking, then spawns one Resources prefab per digit, named by the digit and the grow or
   /// shrink state, and finally one badge prefab chosen by ranking band. Every placement scales
   /// with screenWidth and screenAspectFactor and is measured from GUIcamera's local Y, so those
   /// fields must be set before the call.
   /// </summary>
   public virtual void  emitRankingParticles (){
			// The toggle comes first so every branch below reads the new value; consecutive calls
			// therefore alternate between the grow and shrink prefabs, and two calls in a row
			// produce one of each.
			rankParticlesGrow = !rankParticlesGrow;
			// These locals only receive the spawned objects and none of them is stored in a field,
			// so the method keeps no handle to what it creates once it returns. leftParticleTens
			// is used only for the leading 1 of a ranking of exactly 1000.
			UnityEngine.GameObject leftParticleTens = null;
			UnityEngine.GameObject rightParticleHundreds = null;
			UnityEngine.GameObject rightParticleTens = null;
			UnityEngine.GameObject rightParticleUnits = null;
			
			// Vertical offset of the digit row in screenWidth units above the camera's local Y; it
			// is the same 0.75 * screenWidth for every digit, so all digits share one baseline.
			float topPositionY = 0.75f;
			
			// Default X slots in screenWidth units, before screenAspectFactor is applied. The gaps
			// run 0.125 from thousands to hundreds, then 0.175 and 0.175, so the leading 1 sits
			// closer to its neighbour than the other digits do.
			float leftParticleThousandsX = -1.1f;
			// Example of the final X: with screenAspectFactor 1.5 and screenWidth 10, this slot
			// lands at 1.5 * -0.975 * 10 = -14.625.
			float rightParticleHundredsX = -0.975f;
			float rightParticleTensX = -0.8f;
			float rightParticleUnitsX = -0.625f;
			
			// One size for every digit particle; min and max are both set to it, so the emitted
			// particles never vary in size. With screenWidth 10 this is 1.701.
			float newSize = 0.1701f*screenWidth;
			
			// Badge object and its X slot. It shares the screenWidth scaling of the digits but
			// sits lower, at 0.43 * screenWidth above the camera's local Y instead of 0.75.
			UnityEngine.GameObject runningManImage = null;
			float runningManX = -0.83f;
			// A ranking of 1000 keeps the four-slot layout; these assignments write the same
			// values the declarations already hold, so the thousands slot at -1.1 is used only in
			// this case.
			if(playerRanking==1000) {
				leftParticleThousandsX = -1.1f;
				rightParticleHundredsX = -0.975f;
				rightParticleTensX = -0.8f;
				rightParticleUnitsX = -0.625f;
			} else {
				rightParticleHundredsX = -1.025f;
				rightParticleTensX = -0.85f;
				rightParticleUnitsX = -0.675f;
			}
			
			// Rankings below 100 move the tens and units slots; the hundreds slot is left set but
			// unused because no hundreds particle is spawned below 100. Example: 42 puts the 4 at
			// -0.925 and the 2 at -0.75.
			if(playerRanking<100) {
				rightParticleTensX = -0.925f;
				rightParticleUnitsX = -0.75f;
			}
			
			// A single digit gets its own slot at -0.85. The tens slot keeps -0.925 from the test
			// above, but the tens chain further down spawns nothing for these values.
			if(playerRanking<10) {
				rightParticleUnitsX = -0.85f;
			}
			
			// 1000 is the only ranking drawn with four digits, and it uses fixed prefabs, a 1
			// followed by three 0s, with no digit arithmetic.
			if(playerRanking==1000) {
				if(rankParticlesGrow) {
					// Every spawn in the method follows this pattern: load a prefab by name,
					// instantiate it at x = screenAspectFactor * slot * screenWidth, y = camera
					// local Y + 0.75 * screenWidth, z = 20, with zero rotation. Resources.Load
					// returns null for a name it cannot find, and Instantiate then throws.
					leftParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1grow"), new UnityEngine.Vector3(screenAspectFactor*leftParticleThousandsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					// The prefab must carry a legacy ParticleEmitter; the as-cast yields null
					// otherwise, and the size assignment on the next line throws a
					// NullReferenceException.
					var comp1 = leftParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					// Writing maxSize and then minSize to the same value pins the particle size
					// exactly, whatever range the prefab asset had.
					comp1.maxSize = newSize;
					comp1.minSize = newSize;
				} else {
					// The shrink prefab goes in the same slot at the same size; only the resource
					// name changes with rankParticlesGrow.
					leftParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1shrink"), new UnityEngine.Vector3(screenAspectFactor*leftParticleThousandsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp2 = leftParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp2.maxSize = newSize;
					comp2.minSize = newSize;
				}
				// The three zeros of 1000 reuse the same 0 prefabs at the hundreds, tens and units
				// slots, each spawned separately so each has its own emitter.
				if(rankParticlesGrow) {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp3 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp3.maxSize = newSize;
					comp3.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp4 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp4.maxSize = newSize;
					comp4.minSize = newSize;
				}
				// Tens zero of 1000, placed at -0.8 since the four-digit layout is kept for this
				// ranking.
				if(rankParticlesGrow) {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp5 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp5.maxSize = newSize;
					comp5.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp6 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp6.maxSize = newSize;
					comp6.minSize = newSize;
				}
				// Units zero of 1000, the rightmost slot at -0.625.
				if(rankParticlesGrow) {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp7 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp7.maxSize = newSize;
					comp7.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp8 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp8.maxSize = newSize;
					comp8.minSize = newSize;
				}
			} else {
				// These nested ifs chain through C#'s dangling-else rule: each else binds to the
				// nearest open if, so the first else after a grow block pairs with its
				// rankParticlesGrow test and the next else pairs with the threshold test above it.
				// The effect is one hundreds digit, picked by the first threshold the ranking
				// meets from 900 down to 100; below 100 this outer test fails and no hundreds
				// particle is made.
				if(playerRanking>=100)
				if(playerRanking>=900)
				if(rankParticlesGrow) {
					// Taken for any ranking of 900 or more other than 1000, because each test
					// compares the whole ranking against a threshold instead of extracting a
					// digit.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("9grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp9 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp9.maxSize = newSize;
					comp9.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("9shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp10 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp10.maxSize = newSize;
					comp10.minSize = newSize;
				} else
				if(playerRanking>=800)
				if(rankParticlesGrow) {
					// Example: 857 fails the 900 test and meets 800, so the 8 prefab goes in the
					// hundreds slot at -1.025.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("8grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp11 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp11.maxSize = newSize;
					comp11.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("8shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp12 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp12.maxSize = newSize;
					comp12.minSize = newSize;
				} else 
				if(playerRanking>=700)
				if(rankParticlesGrow) {
					// Rankings from 700 to 799 end here, after the 900 and 800 tests have both
					// failed.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("7grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp13 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp13.maxSize = newSize;
					comp13.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("7shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp14 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp14.maxSize = newSize;
					comp14.minSize = newSize;
				} else
				if(playerRanking>=600)
				if(rankParticlesGrow) {
					// Rankings from 600 to 699 use the 6 prefabs.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("6grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp15 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp15.maxSize = newSize;
					comp15.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("6shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp16 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp16.maxSize = newSize;
					comp16.minSize = newSize;
				} else 
				if(playerRanking>=500)
				if(rankParticlesGrow)
				{
					// Example: 512 fails every test from 900 to 600 and meets 500, so the 5 prefab
					// is used.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("5grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp17 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp17.maxSize = newSize;
					comp17.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("5shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp18 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp18.maxSize = newSize;
					comp18.minSize = newSize;
				} else
				if(playerRanking>=400)
				if(rankParticlesGrow) {
					// Example: 457 meets 400 after failing 900 through 500, so the hundreds digit
					// is 4.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("4grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp19 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp19.maxSize = newSize;
					comp19.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("4shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp20 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp20.maxSize = newSize;
					comp20.minSize = newSize;
				} else 
				if(playerRanking>=300)
				if(rankParticlesGrow) {
					// Rankings from 300 to 399 use the 3 prefabs.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("3grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp21 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp21.maxSize = newSize;
					comp21.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("3shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp22 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp22.maxSize = newSize;
					comp22.minSize = newSize;
				} else 
				if(playerRanking>=200)
				if(rankParticlesGrow) {
					// Rankings from 200 to 299 use the 2 prefabs.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("2grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp23 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp23.maxSize = newSize;
					comp23.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("2shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp24 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp24.maxSize = newSize;
					comp24.minSize = newSize;
				} else 
				if(playerRanking>=100)
				if(rankParticlesGrow) {
					// This last test is reached only when the outer ranking >= 100 check passed
					// and every higher threshold failed, so it holds for 100 to 199 and selects
					// the 1 prefab.
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp25 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp25.maxSize = newSize;
					comp25.minSize = newSize;
				} else {
					rightParticleHundreds = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleHundredsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp26 = rightParticleHundreds.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp26.maxSize = newSize;
					comp26.minSize = newSize;
				}
				// The tens digit comes from playerRanking % 100, tested against 90, 80 and so on
				// down to 10, using the same dangling-else chaining. The outer % 100 >= 0 test
				// holds for every non-negative ranking; for a negative ranking C#'s % returns a
				// negative value, and no tens particle is spawned.
				if(playerRanking%100>=0)
				if(playerRanking%100>=90)
				if(rankParticlesGrow) {
					// Example: 395 % 100 is 95, which meets the 90 test, so the tens slot gets the
					// 9.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("9grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp27 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp27.maxSize = newSize;
					comp27.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("9shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp28 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp28.maxSize = newSize;
					comp28.minSize = newSize;
				} else 
				if(playerRanking%100>=80)
				if(rankParticlesGrow) {
					// Example: 183 % 100 is 83, which fails 90 and meets 80.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("8grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp29 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp29.maxSize = newSize;
					comp29.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("8shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp30 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp30.maxSize = newSize;
					comp30.minSize = newSize;
				} else 
				if(playerRanking%100>=70)
				if(rankParticlesGrow) {
					// Remainders from 70 to 79 use the 7 prefabs.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("7grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp31 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp31.maxSize = newSize;
					comp31.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("7shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp32 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp32.maxSize = newSize;
					comp32.minSize = newSize;
				} else 
				if(playerRanking%100>=60)
				if(rankParticlesGrow) {
					// Remainders from 60 to 69 use the 6 prefabs.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("6grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp33 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp33.maxSize = newSize;
					comp33.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("6shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp34 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp34.maxSize = newSize;
					comp34.minSize = newSize;
				} else 
				if(playerRanking%100>=50)
				if(rankParticlesGrow) {
					// Example: 457 % 100 is 57, which fails 90 through 60 and meets 50, giving the
					// 5 beside the hundreds 4 chosen above.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("5grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp35 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp35.maxSize = newSize;
					comp35.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("5shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp36 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp36.maxSize = newSize;
					comp36.minSize = newSize;
				} else 
				if(playerRanking%100>=40)
				if(rankParticlesGrow) {
					// Example: 42 % 100 is 42, so the 4 is drawn at the -0.925 slot set for
					// two-digit rankings.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("4grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp37 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp37.maxSize = newSize;
					comp37.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("4shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp38 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp38.maxSize = newSize;
					comp38.minSize = newSize;
				} else 
				if(playerRanking%100>=30)
				if(rankParticlesGrow) {
					// Remainders from 30 to 39 use the 3 prefabs.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("3grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp39 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp39.maxSize = newSize;
					comp39.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("3shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp40 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp40.maxSize = newSize;
					comp40.minSize = newSize;
				} else
				if(playerRanking%100>=20)
				if(rankParticlesGrow) {
					// Remainders from 20 to 29 use the 2 prefabs.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("2grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp41 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp41.maxSize = newSize;
					comp41.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("2shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp42 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp42.maxSize = newSize;
					comp42.minSize = newSize;
				} else
				if(playerRanking%100>=10)
				if(rankParticlesGrow) {
					// Remainders from 10 to 19 land here; for example, 512 gives 12 and the 1
					// prefab.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp43 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp43.maxSize = newSize;
					comp43.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp44 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp44.maxSize = newSize;
					comp44.minSize = newSize;
				} else
				if(playerRanking>=100)
				if(rankParticlesGrow) {
					// A zero tens digit is drawn only when a hundreds digit precedes it. For 105,
					// 105 % 100 is 5, every test down to 10 fails, and 105 >= 100 selects the 0
					// prefab. For 5, the ranking is below 100, the chain ends with nothing, and no
					// leading zero appears.
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp45 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp45.maxSize = newSize;
					comp45.minSize = newSize;
				} else {
					rightParticleTens = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleTensX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp46 = rightParticleTens.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp46.maxSize = newSize;
					comp46.minSize = newSize;
				}
				// The units digit comes from playerRanking % 10, checked from 9 down to 1. Unlike
				// the tens chain, the last else carries no ranking test, so a zero units digit is
				// always drawn, and a ranking of 0 shows a single 0 at the -0.85 slot. A negative
				// ranking fails the outer test and gets no units particle.
				if(playerRanking%10>=0)
				if(playerRanking%10>=9)
				if(rankParticlesGrow) {
					// Example: 129 % 10 is 9, so the 9 prefab fills the units slot.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("9grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp47 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp47.maxSize = newSize;
					comp47.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("9shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp48 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp48.maxSize = newSize;
					comp48.minSize = newSize;
				} else 
				if(playerRanking%10>=8) if(rankParticlesGrow) {
					// Example: 58 % 10 is 8, which fails the 9 test and meets 8.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("8grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp49 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp49.maxSize = newSize;
					comp49.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("8shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp50 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp50.maxSize = newSize;
					comp50.minSize = newSize;
				} else if(playerRanking%10>=7) if(rankParticlesGrow) {
					// Example: 457 % 10 is 7, which fails the 9 and 8 tests and lands here,
					// completing the digits 4, 5 and 7 at -1.025, -0.85 and -0.675.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("7grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp51 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp51.maxSize = newSize;
					comp51.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("7shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp52 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp52.maxSize = newSize;
					comp52.minSize = newSize;
				} else 
				if(playerRanking%10>=6) 
				if(rankParticlesGrow) {
					// A units digit of 6 uses the 6 prefabs.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("6grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp53 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp53.maxSize = newSize;
					comp53.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("6shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp54 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp54.maxSize = newSize;
					comp54.minSize = newSize;
				} else if(playerRanking%10>=5) if(rankParticlesGrow) {
					// Example: 5 % 10 is 5, drawn alone at the single-digit slot -0.85.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("5grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp55 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp55.maxSize = newSize;
					comp55.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("5shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp56 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp56.maxSize = newSize;
					comp56.minSize = newSize;
				} else if(playerRanking%10>=4) if(rankParticlesGrow) {
					// A units digit of 4 uses the 4 prefabs.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("4grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp57 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp57.maxSize = newSize;
					comp57.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("4shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp58 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp58.maxSize = newSize;
					comp58.minSize = newSize;
				} else if(playerRanking%10>=3) 
				if(rankParticlesGrow) {
					// A units digit of 3 uses the 3 prefabs.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("3grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp59 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp59.maxSize = newSize;
					comp59.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("3shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp60 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp60.maxSize = newSize;
					comp60.minSize = newSize;
				} else if(playerRanking%10>=2)
				if(rankParticlesGrow) {
					// Example: 42 % 10 is 2, placed at -0.75 to the right of the 4.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("2grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp61 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp61.maxSize = newSize;
					comp61.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("2shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp62 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp62.maxSize = newSize;
					comp62.minSize = newSize;
				} else if(playerRanking%10>=1) 
				if(rankParticlesGrow) {
					// A units digit of 1 uses the 1 prefabs; the else that follows this block
					// pairs with the rankParticlesGrow test, and the one after it pairs with the %
					// 10 >= 1 test.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp63 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp63.maxSize = newSize;
					comp63.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("1shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp64 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp64.maxSize = newSize;
					comp64.minSize = newSize;
				} else if(rankParticlesGrow) {
					// Reached when playerRanking % 10 is 0: 40 draws 4 then 0, 100 draws 1, 0, 0,
					// and 0 draws a lone 0.
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0grow"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp65 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp65.maxSize = newSize;
					comp65.minSize = newSize;
				} else {
					rightParticleUnits = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("0shrink"), new UnityEngine.Vector3(screenAspectFactor*rightParticleUnitsX*screenWidth, GUIcamera.transform.localPosition.y+topPositionY*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
					var comp66 = rightParticleUnits.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
					comp66.maxSize = newSize;
					comp66.minSize = newSize;
				}
			}

			
			// The badge uses the same dangling-else chaining to pick one of three bands: 300 and
			// above, including 1000, use the futures prefabs; 50 to 299 use the challenger
			// prefabs; anything below 50, including zero and negatives, uses the pro prefabs.
			if(playerRanking>=300)
			if(rankParticlesGrow==false) {
				// Here the Grow prefab loads when rankParticlesGrow is false, the reverse of the
				// digit chains, so within one call the badge and the digits come from opposite
				// sets.
				runningManImage = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("futuresGrow"), new UnityEngine.Vector3(screenAspectFactor*runningManX*screenWidth, GUIcamera.transform.localPosition.y+0.43f*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
				var comp67 = runningManImage.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
				// The badge is 0.9 * screenWidth for both min and max size, about 5.3 times the
				// 0.1701 digit size; with screenWidth 10 that is 9.
				comp67.maxSize = 0.9f*screenWidth;
				comp67.minSize = 0.9f*screenWidth;
			} else {
				// Shrink variant of the futures badge, taken when rankParticlesGrow is true, at
				// the same position and size.
				runningManImage = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("futuresShrink"), new UnityEngine.Vector3(screenAspectFactor*runningManX*screenWidth, GUIcamera.transform.localPosition.y+0.43f*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
				var comp68 = runningManImage.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
				comp68.maxSize = 0.9f*screenWidth;
				comp68.minSize = 0.9f*screenWidth;
			} else if(playerRanking>=50) if(rankParticlesGrow==false) {
				// Example: 120 fails the 300 test and meets 50, so it gets the challenger badge.
				runningManImage = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("challengerGrow"), new UnityEngine.Vector3(screenAspectFactor*runningManX*screenWidth, GUIcamera.transform.localPosition.y+0.43f*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
				var comp69 = runningManImage.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
				comp69.maxSize = 0.9f*screenWidth;
				comp69.minSize = 0.9f*screenWidth;
			} else {
				// Shrink variant of the challenger badge, chosen when rankParticlesGrow is true.
				runningManImage = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("challengerShrink"), new UnityEngine.Vector3(screenAspectFactor*runningManX*screenWidth, GUIcamera.transform.localPosition.y+0.43f*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
				var comp70 = runningManImage.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
				comp70.maxSize = 0.9f*screenWidth;
				comp70.minSize = 0.9f*screenWidth;
			} else if(rankParticlesGrow==false) {
				// Below 50 the final else pairs with the 50 test; the pro badge alone uses 0.7 *
				// screenWidth instead of 0.9.
				runningManImage = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("proGrow"), new UnityEngine.Vector3(screenAspectFactor*runningManX*screenWidth, GUIcamera.transform.localPosition.y+0.43f*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
				var comp71 = runningManImage.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
				comp71.maxSize = 0.7f*screenWidth;
				comp71.minSize = 0.7f*screenWidth;
			} else {
				// Pro shrink variant, used when rankParticlesGrow is true; it is at the same -0.83
				// slot and 0.43 height as every badge.
				runningManImage = (UnityEngine.GameObject)Instantiate (UnityEngine.Resources.Load ("proShrink"), new UnityEngine.Vector3(screenAspectFactor*runningManX*screenWidth, GUIcamera.transform.localPosition.y+0.43f*screenWidth, 20), UnityEngine.Quaternion.Euler(0,0,0));
				var comp72 = runningManImage.GetComponent(typeof(UnityEngine.ParticleEmitter)) as UnityEngine.ParticleEmitter;
				comp72.maxSize = 0.7f*screenWidth;
				comp72.minSize = 0.7f*screenWidth;
			}
		}
}
