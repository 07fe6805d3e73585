using UnityEngine;
using System;
using System.Collections;

public partial class mainScreenController : MonoBehaviour{

	public int playerRanking = 1000;//dummy

	public float isFlatHitter = 1;//Dummy float that tells how flat the player hits
	//during the game. If the player decides to lob the ball it becomes less than 1.
	//If the player decides to smash the ball it becomes greater than 1.
	//Both of he speed, and the spin will be adjusted depending on the value that is here.

	public bool isPlayerTurn = true;

	//Stuff for menu
	public float button1Distance = 100;
	public Vector3 button1NewPosition = Vector3.zero;
	public Vector3 button1TargetPosition = Vector3.zero;
	public float button2Distance = 100;
	public Vector3 button2NewPosition = Vector3.zero;
	public Vector3 button2TargetPosition = Vector3.zero;
	public float button3Distance = 100;
	public Vector3 button3NewPosition = Vector3.zero;
	public Vector3 button3TargetPosition = Vector3.zero;
	public float smoothTime = .3f;

	public Vector3 tennisBall1LastPos = Vector3.zero;

	public float aiReactTime = 0.25f;
	public Vector3 aiCoarseMoveTarget = Vector3.zero;//This will start out as the center of the face where the ball will make contact
	public Vector3 aiCoarseMoveTargetX = Vector3.zero;//We will update this to the last position we saw
	private float aiSmoothTime = 0.5f;//How long it will take the AI to reach aiCoarseMoveTargetX
	private float playerSmoothTime = 0.5f;//How long it will take the Player to reach playerCoarseMoveTargetX
	public float initialBallHeight = 2.5f; //How high you want the ball to be when the game starts

	//Just some stuff to smooth things
	public Vector3 ballHitPosition = Vector3.zero;
	private Vector3 velocity = Vector3.zero;
	private Vector3 button2Velocity;
	private Vector3 button3Velocity;

	//Animation Speeds
	public float playerRunAnimateSpeed = 1;
	public float aiRunAnimateSpeed = 1;

	//Smooth time for camera position lerp
	private float smoothTimeCam = 0.7f;

	//Deadzone for touching

	//Swiping Strokes
	public float minSwipeDist = 35; //This equals about 0.2 inches on iphone case
	int swipeArraySize = 60;
	int challengeArraySize = 15;

	//More Serving Stuff
	float smoothServePrep = 0.35f;

	public float rotateSmoothTime = 0.25f;

	//Speed of Characters to control Terrain Type
	private float playerSpeed = 1.0f;
	private float aiSpeed = 1.0f;

	private float playerReactTime = 0.25f;

	//Variables for being a beginner
	public bool isBeginner = true;
	public int gamesPerSet = 4;
	public int numHitsForReaction = 1000;

	public bool trainingShotIn = true;
	private float assistedRunThresh = 6; //Track how far away we have to be to assist them (in meters)
	private float strokeChooseBallVelocity = 15; //Track ball velocity to see if the player should in fact be choosing the strokes or not.These are in m/s

	public int difficultyIndex = 2;
	public float serveReactTime = 0.35f;
	public int controlsIndex = 1;
	public Color c1 = new Color(0, 0.45f, 1);
	public Color c2 = new Color(0, 0.45f, 1);
	public int lengthOfLineRenderer = 2;

	public virtual void Awake () {
		minSwipeDist = 35;
		deadzoneY = 250;
		//deactivate keyboard autorotates
		iPhoneKeyboard.autorotateToPortrait = false;
		iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		iPhoneKeyboard.autorotateToLandscapeLeft = false;
		iPhoneKeyboard.autorotateToLandscapeRight = false;
		if( isNook ){
			Application.targetFrameRate = 30;
		}else{
			Application.targetFrameRate = 60;
		}
	}

	public virtual IEnumerator Start () {
		return new l(this).GetEnumerator();
	}

	public mainScreenController () {
	}

}
