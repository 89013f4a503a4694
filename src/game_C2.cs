/*
 * Runs one play session of the colour game. Start rolls the first round: an ink colour index, a
 * shown word, two random button text colours and which half of the screen holds the correct
 * button. OnGUI draws everything and turns taps into flag changes. Update reads those flags to run
 * the round countdown, the short pauses after an answer and the achievement reports, and it
 * rerolls the round after a correct tap. The flags gameStart, timerstart, falseAns, randombool and
 * trueAns carry each round from a tap through its pause to the next roll or to scene 3.
 */
using UnityEngine; 
using System;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

public class game_C2 : MonoBehaviour {
	public Texture2D trueTexture;
	public Texture2D falseTexture;
	public Texture2D whiteTexture;
	public Texture2D hintTR;
	public Texture2D hintEN;
	public Texture2D darkTexture;
	public Texture2D butArea;
	public Font fontZekton;
	public GUISkin mySkin;
	/// <summary>
	/// Ink palette. Its index order matches the name order in choices2, in the trueButton mapping
	/// and in the choices4 lists, so one index selects both a colour and its name.
	/// </summary>
	public Color[] choices;
	public Color[] choices3;
	/// <summary>
	/// result is the ink of the shown word, result3 and result0 are the text colours of the correct
	/// and wrong buttons, and result2 is the shown word.
	/// </summary>
	public Color result; public Color result3; public Color result0; public string result2;
	public string trueButton;
	/// <summary>
	/// Index of the ink colour; its name is the correct answer.
	/// </summary>
	public int myTrueColor;
	public int myTrueColor2;
	public int myTrueColor3;
	public string[] choices4;
	public int howManyThings4;
	public int howManyThings;
	public int myRandomIndex4;
	public int howManyThings2;
	public int myRandomIndex2;
	/// <summary>
	/// timer measures the pause after a correct tap; it falls from 1 at triple speed, so the pause
	/// lasts about a third of a second. gameTimer holds the seconds left in the current round.
	/// </summary>
	public float timer = 1; public float gameTimer = 4;
	public string falseButton;
	public bool randombool;
	public bool buttonPos;
	/// <summary>
	/// x positions of the correct (a) and wrong (b) buttons; one is always 0 and the other is the
	/// left edge of the right half.
	/// </summary>
	public int a;
	public int b;
	/// <summary>
	/// trueAns is raised for a single Update to trigger a reroll. falseAns latches on a wrong tap
	/// and stays set until the scene changes.
	/// </summary>
	public bool trueAns;
	public bool falseAns;
	public int[] buttonPosX;
	public int howMany;
	public int myRandom;
	public bool timerstart;
	/// <summary>
	/// Seconds to wait after a wrong tap before leaving the scene.
	/// </summary>
	public float falseTimer;
	/// <summary>
	/// True from a correct tap until the reroll; it stops the round countdown.
	/// </summary>
	public bool gameStart;
	public int score;
	public int highScore;
	public float sizeX;
	public float timeleft;
	public int language;
	public string[] choices2;
	/// <summary>
	/// Each flag keeps its achievement from being reported more than once per scene load.
	/// </summary>
	bool score5;
	bool score10;
	bool score15;
	bool score20;
	bool score25;
	bool score35;
	bool score50;
	bool score60;
	bool score75;
	bool score90;
	bool score100;
	bool score125;
	bool score150;
	bool score200;
	
	void Start () {
		score5 = false;
		score10 = false;
		score15 = false;
		score20 = false;
		score25 = false;
		score35 = false;
		score50 = false;
		score60 = false;
		score75 = false;
		score90 = false;
		score100 = false;
		score125 = false;
		score150 = false;
		score200 = false;
		// Every timer in Update runs on Time.deltaTime, which scales with this value, so a
		// timeScale left at 0 would freeze the round.
		Time.timeScale = 1;
		// GetInt yields 0 when the key is absent. Only 1 (Turkish) and 2 (English) are handled
		// below, and choices2 is read on that assumption.
		language = PlayerPrefs.GetInt("Language");
		gameTimer = 5;
		randombool = true;
		buttonPos = true;
		falseTimer = 0.5f;
		highScore = PlayerPrefs.GetInt ("HighScore");
		// Integer division truncates. With a width of 1080, 1080 / 80 = 13 and 13 * 40 = 520, so
		// the two 520-wide buttons span 0..1040.
		buttonPosX = new int[2] {0, Screen.width / 80 * 40};
		howMany = buttonPosX.Length;
		myRandom = UnityEngine.Random.Range (0, howMany);
		a = buttonPosX[myRandom];
		// The wrong button always takes the half the correct one did not.
		if (a == 0){
			b = Screen.width / 80 * 40;
		}else if (a != 0){
			b = 0;
		}
		choices  = new Color[8]
		{
			Color.black, Color.yellow, Color.blue, Color.cyan,
			Color.gray, Color.green, Color.magenta, Color.red
		};
		howManyThings = choices.Length;
		// Random.Range with int bounds excludes the upper bound, giving 0..7. The three draws are
		// independent, so a button's text colour may match the ink or the other button.
		myTrueColor = UnityEngine.Random.Range (0, howManyThings);
		myTrueColor2 = UnityEngine.Random.Range (0, howManyThings);
		myTrueColor3 = UnityEngine.Random.Range (0, howManyThings);
		result = choices [myTrueColor];
		result0 = choices [myTrueColor2];
		result3 = choices [myTrueColor3];
		if (language == 1){
			choices2  = new string[8]
			{
				"siyah","sarı","mavi","turkuaz",
				"gri","yesil","pembe","kırmızı",
			};
		}else if (language == 2){
			choices2  = new string[8]
			{
				"black","yellow","blue","cyan",
				"gray","green","magenta","red",
			};
		}
		howManyThings2 = choices2.Length;
		// The word index is drawn apart from the ink, so the word sometimes names its own ink.
		myRandomIndex2 = UnityEngine.Random.Range (0, howManyThings2);
		result2 = choices2[myRandomIndex2];
	}
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event. GUI.Button returns true
	/// only for the click event, so one tap adds one point.
	/// </summary>
	void OnGUI () {
		// Positions use a grid of 80 columns by 128 rows built with integer division. For example,
		// a height of 1920 gives 15 per row, so row 70 sits at y = 1050.
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),whiteTexture);	
		// The hint shows only until the first correct tap.
		if (score == 0){
			if (language == 1){
				GUI.DrawTexture(new Rect (0,Screen.height / 128 * 70,Screen.width,Screen.height / 128 * 14),hintTR);
			}else if (language == 2){
				GUI.DrawTexture(new Rect (0,Screen.height / 128 * 70,Screen.width,Screen.height / 128 * 14),hintEN);
			}
		}
		GUI.skin = mySkin;
		// Styles are rebuilt on every call. The button text colours come from result3 and result0
		// so that the buttons' own ink misleads the player.
		GUIStyle mybutton = new GUIStyle (GUI.skin.button);
		mybutton.fontSize = Screen.width / 12;
		mybutton.fontStyle = FontStyle.Bold;
		mybutton.alignment = TextAnchor.MiddleCenter;
		mybutton.normal.textColor = result3;
		mybutton.font = fontZekton;
		GUIStyle mybutton2 = new GUIStyle (GUI.skin.button);
		mybutton2.fontSize = Screen.width / 12;
		mybutton2.fontStyle = FontStyle.Bold;
		mybutton2.alignment = TextAnchor.MiddleCenter;
		mybutton2.normal.textColor = result0;
		mybutton2.font = fontZekton;
		GUIStyle mylabel = new GUIStyle (GUI.skin.label);
		mylabel.fontSize = Screen.height / 6;
		mylabel.alignment = TextAnchor.MiddleCenter;
		mylabel.font = fontZekton;
		mylabel.normal.textColor = result;
		GUIStyle mylabel3 = new GUIStyle (GUI.skin.label);
		mylabel3.fontSize = Screen.height / 6;
		mylabel3.alignment = TextAnchor.MiddleCenter;
		mylabel3.font = fontZekton;
		mylabel3.fontStyle = FontStyle.Bold;
		mylabel3.normal.textColor = Color.black;
		GUIStyle timeleftText = new GUIStyle (GUI.skin.label);
		timeleftText.fontSize = Screen.height / 16;
		timeleftText.alignment = TextAnchor.MiddleRight;
		timeleftText.font = fontZekton;
		timeleftText.fontStyle = FontStyle.Bold;
		timeleftText.normal.textColor = Color.black;
		GUIStyle zeroText = new GUIStyle (GUI.skin.label);
		zeroText.fontSize = Screen.height / 16;
		zeroText.alignment = TextAnchor.MiddleLeft;
		zeroText.font = fontZekton;
		zeroText.fontStyle = FontStyle.Bold;
		zeroText.normal.textColor = Color.black;
		// Maps the ink index to its name in the current language, using the same order as choices.
		if (language == 2){
			if (myTrueColor == 0){
				trueButton = "black";
			}else if (myTrueColor == 1){
				trueButton = "yellow";
			}else if (myTrueColor == 2){
				trueButton = "blue";
			}else if (myTrueColor == 3){
				trueButton = "cyan";
			}else if (myTrueColor == 4){
				trueButton = "gray";
			}else if (myTrueColor == 5){
				trueButton = "green";
			}else if (myTrueColor == 6){
				trueButton = "magenta";
			}else if (myTrueColor == 7){
				trueButton = "red";
			}
		}else if (language == 1){
			if (myTrueColor == 0){
				trueButton = "siyah";
			}else if (myTrueColor == 1){
				trueButton = "sarı";
			}else if (myTrueColor == 2){
				trueButton = "mavi";
			}else if (myTrueColor == 3){
				trueButton = "turkuaz";
			}else if (myTrueColor == 4){
				trueButton = "gri";
			}else if (myTrueColor == 5){
				trueButton = "yesil";
			}else if (myTrueColor == 6){
				trueButton = "pembe";
			}else if (myTrueColor == 7){
				trueButton = "kırmızı";
			}
		}
		// randombool makes the wrong word be picked once per round instead of on every call. Each
		// list omits the correct name; for myTrueColor 2 the English list has no "blue", so the
		// two buttons never read the same.
		if (randombool){
			if (language == 2){
				if (myTrueColor == 0 ){
					choices4  = new string[7]
					{
						"yellow","blue","cyan","gray","green","magenta","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 1 ){
					choices4  = new string[7]
					{
						"green","blue","cyan","gray","black","magenta","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 2 ){
					choices4  = new string[7]
					{
						"yellow","green","cyan","gray","black","magenta","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 3 ){
					choices4  = new string[7]
					{
						"yellow","blue","green","gray","black","magenta","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 4 ){
					choices4  = new string[7]
					{
						"yellow","blue","cyan","green","black","magenta","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 5 ){
					choices4  = new string[7]
					{
						"yellow","blue","cyan","gray","black","magenta","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 6 ){
					choices4  = new string[7]
					{
						"yellow","blue","cyan","gray","green","black","red"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 7 ){
					choices4  = new string[7]
					{
						"yellow","blue","cyan","gray","green","magenta","black"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}
			}else if (language == 1){
				if (myTrueColor == 0 ){
					choices4  = new string[7]
					{
						"yesil","mavi","turkuaz","gri","sarı","pembe","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 1 ){
					choices4  = new string[7]
					{
						"yesil","mavi","turkuaz","gri","siyah","pembe","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 2 ){
					choices4  = new string[7]
					{
						"yesil","siyah","turkuaz","gri","sarı","pembe","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 3 ){
					choices4  = new string[7]
					{
						"yesil","mavi","siyah","gri","sarı","pembe","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 4 ){
					choices4  = new string[7]
					{
						"yesil","mavi","turkuaz","siyah","sarı","pembe","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 5 ){
					choices4  = new string[7]
					{
						"siyah","mavi","turkuaz","gri","sarı","pembe","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 6 ){
					choices4  = new string[7]
					{
						"yesil","mavi","turkuaz","gri","sarı","siyah","kırmızı"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}else if (myTrueColor == 7 ){
					choices4  = new string[7]
					{
						"yesil","mavi","turkuaz","gri","sarı","pembe","siyah"
					};
					howManyThings4 = choices4.Length;
					myRandomIndex4 = UnityEngine.Random.Range (0, howManyThings4);
					falseButton = choices4[myRandomIndex4];
					randombool = false;
				}
			}
		}
		// The word is drawn in the ink result, and the player must name that ink rather than read
		// the word.
		GUI.Label(new Rect(0,Screen.height / 128 * 37,Screen.width,Screen.height / 128 * 40), ""+result2, mylabel);
		// Shows the full length of the round for the current score, not the time remaining.
		GUI.Label(new Rect(0,Screen.height / 128 * 5,Screen.width - Screen.width / 80,Screen.height / 128 * 10), timeleft+" s", timeleftText);
		GUI.Label(new Rect(Screen.width / 80,Screen.height / 128 * 5,Screen.width,Screen.height / 128 * 10), "0 s", zeroText);
		GUI.Label(new Rect(0,Screen.height / 128 * 10,Screen.width,Screen.height / 128 * 40), ""+score, mylabel3);
		GUI.DrawTexture(new Rect(0,Screen.height / 128 * 89,Screen.width,Screen.height / 128 * 40), butArea);
		// Time bar. Before the first tap, gameTimer 5 over timeleft 3 makes sizeX wider than the
		// screen, so the bar fills the whole top edge.
		GUI.DrawTexture(new Rect(0,0,sizeX,Screen.height / 128 * 3), darkTexture);
		// Taps on the correct button count only while no wrong answer has been given, and once a
		// round: not again during the pause after a correct tap.
		if (GUI.Button(new Rect(a,Screen.height / 128 * 89,Screen.width / 80 * 40,Screen.height / 128 * 40), trueButton,mybutton)){
			if (falseAns == false && timerstart == false){
				score++;
				gameStart = true;
				timerstart = true;
			}
		}
		if (timerstart){
			// The tick is inset by 2 columns on each side of the 40-column button.
			GUI.DrawTexture(new Rect(a+Screen.width / 80 * 2,Screen.height / 128 * 91,Screen.width / 80 * 36,Screen.height / 128 * 36), trueTexture);
		}
		if (GUI.Button(new Rect(b,Screen.height / 128 * 89,Screen.width / 80 * 40,Screen.height / 128 * 40), falseButton,mybutton2)){
			falseAns = true;
		}
		// The save repeats on every GUI call while falseAns holds. Raising highScore at once keeps
		// the comparison from rewriting the high score.
		if (falseAns){
			GUI.DrawTexture(new Rect(b+Screen.width / 80 * 2,Screen.height / 128 * 91,Screen.width / 80 * 36,Screen.height / 128 * 36), falseTexture);
			PlayerPrefs.SetInt ("Score",score);
			if (score > highScore){
				PlayerPrefs.SetInt ("HighScore",score);
				highScore = score;
			}
		}
	}
	/// <summary>
	/// Runs in a fixed order: achievements, the countdown, the round length, the bar width, the
	/// time-out check, the two pause timers, and then the reroll. Together they act on flags that
	/// OnGUI set.
	/// </summary>
	void Update () {
		// Score rises by one per correct tap, so exact equality reaches each milestone. A progress
		// of 100.0 reports the achievement as complete, and the result callback is ignored.
		if (score == 5 && !score5){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_5", 100.0, (bool success) => {});
			score5 = true;
		}
		if (score == 10 && !score10){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_10", 100.0, (bool success) => {});
			score10 = true;
		}
		if (score == 15 && !score15){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_15", 100.0, (bool success) => {});
			score15 = true;
		}
		if (score == 20 && !score20){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_20", 100.0, (bool success) => {});
			score20 = true;
		}
		if (score == 25 && !score25){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_25", 100.0, (bool success) => {});
			score25 = true;
		}
		if (score == 35 && !score35){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_35", 100.0, (bool success) => {});
			score35 = true;
		}
		if (score == 50 && !score50){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_50", 100.0, (bool success) => {});
			score50 = true;
		}
		if (score == 60 && !score60){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_60", 100.0, (bool success) => {});
			score60 = true;
		}
		if (score == 75 && !score75){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_75", 100.0, (bool success) => {});
			score75 = true;
		}
		if (score == 90 && !score90){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_90", 100.0, (bool success) => {});
			score90 = true;
		}
		if (score == 100 && !score100){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_100", 100.0, (bool success) => {});
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_100_B", 100.0, (bool success) => {});
			score100 = true;
		}
		if (score == 125 && !score125){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_125", 100.0, (bool success) => {});
			score125 = true;
		}
		if (score == 150 && !score150){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_150", 100.0, (bool success) => {});
			score150 = true;
		}
		if (score == 200 && !score200){
			Social.ReportProgress("ACHIEVEMENT_ID_SCORE_200", 100.0, (bool success) => {});
			score200 = true;
		}
		// The countdown starts only after the first point and stops during the pause after a
		// correct tap and after a wrong tap.
		if (score > 0 && gameStart == false && falseAns == false){
			gameTimer -= Time.deltaTime;
		}
		float scoreTimer = score;
		// During the pause gameTimer grows, but the end of the pause overwrites it with timeleft.
		if (gameStart == true && falseAns == false){
			gameTimer += 2 * Time.deltaTime;
		}
		// scoreTimer is a float, so this division keeps fractions. A score of 5 gives 3 - 0.5 =
		// 2.5 s, and a score of 20 gives 1 s; above 20 the length drops in steps down to 0.75 s.
		if (score <= 20){
			timeleft = 3 - scoreTimer / 10;
		}else if (score <= 50){
			timeleft = 1;
		}else if (score <= 75){
			timeleft = 0.9f;
		}else if (score <= 100){
			timeleft = 0.8f;
		}else {
			timeleft = 0.75f;
		}
		// The bar width is the fraction of the round left. For example, gameTimer 1.25 with
		// timeleft 2.5 gives half the screen width.
		sizeX = Screen.width * gameTimer / timeleft;
		// Time-out. The score is saved, the high score is replaced on ties as well, and the scene
		// at build index 3 loads.
		if (gameTimer <= 0){
			PlayerPrefs.SetInt ("Score",score);
			if (score >= highScore){
				PlayerPrefs.SetInt ("HighScore",score);
				highScore = score;
			}
			Application.LoadLevel(3);
		}
		// Triple speed turns the starting value of 1 into a pause of about 0.33 s.
		if (timerstart && falseAns == false){
			timer -= Time.deltaTime * 3;
		}
		// After a wrong tap, the scene at build index 3 loads once about 0.5 s have passed.
		if (falseAns){
			falseTimer -= Time.deltaTime;
		}
		if (falseTimer <= 0){
			Application.LoadLevel(3);
		}
		// Ends the pause after a correct tap. The new round gets the full timeleft for the score
		// that was just raised, and randombool lets OnGUI pick a new wrong word.
		if (timer <= 0){
			timerstart = false;
			timer = 1;
			trueAns = true;
			randombool = true;
			gameTimer = timeleft;
		}
		// Repeats the roll from Start but keeps the choices2 built there. Clearing gameStart lets
		// the countdown resume on the next frame.
		if (trueAns){
			buttonPosX = new int[2] {0, Screen.width / 80 * 40};
			howMany = buttonPosX.Length;
			myRandom = UnityEngine.Random.Range (0, howMany);
			a = buttonPosX[myRandom];
			if (a == 0){
				b = Screen.width / 80 * 40;
			}else if (a != 0){
				b = 0;
			}
			choices  = new Color[8]
			{
				Color.black, Color.yellow, Color.blue, Color.cyan,
				Color.gray, Color.green, Color.magenta, Color.red
			};
			howManyThings = choices.Length;
			myTrueColor = UnityEngine.Random.Range (0, howManyThings);
			myTrueColor2 = UnityEngine.Random.Range (0, howManyThings);
			myTrueColor3 = UnityEngine.Random.Range (0, howManyThings);
			result = choices [myTrueColor];
			result0 = choices [myTrueColor2];
			result3 = choices [myTrueColor3];
			howManyThings2 = choices2.Length;
			myRandomIndex2 = UnityEngine.Random.Range (0, howManyThings2);
			result2 = choices2[myRandomIndex2];
			trueAns = false;
			gameStart = false;
		}
	}
}
