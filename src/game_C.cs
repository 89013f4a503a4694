/*
 * A Unity MonoBehaviour that runs one color-word round game on the immediate-mode GUI. Each round
 * shows a random color word painted in a random ink color, plus two half-width buttons: one names
 * the ink color and scores, the other names a different color and ends the game. Start sets up the
 * first round; OnGUI draws the HUD, reads clicks and, on game over, shows ads, leaderboard and
 * stored high score. Update runs the countdown bar and, after a correct click, rerolls the next
 * round. The two methods communicate only through the public fields, mainly score, gameStart,
 * timerstart, randombool, trueAns and gameOver.
 */
using UnityEngine;

using GoogleMobileAds.Api;








public class game_C : MonoBehaviour {

	public Texture2D trueTexture, falseTexture, darkTexture, arkaTexture, areaOverTexture, butonnormal,cupicon,menuicon, butonhover,butArea, butSol, butSag;
	public Font fontZekton,fontZekton2;
	public GUISkin mySkin,mySkin2;
	/// <summary>
	/// The eight ink colors; their order must match choices2, the trueButton chain in OnGUI and the
	/// choices4 lists, because myTrueColor indexes all of them.
	/// </summary>
	public Color[] choices;
	public Color[] choices3;
	/// <summary>
	/// result is the ink color of the shown word and so defines the right answer; result0 and
	/// result3 are independent random text colors for the wrong and right buttons, so a button's
	/// text color may match, mislead or repeat.
	/// </summary>
	public Color result,result3,result0;
	/// <summary>
	/// The shown word, chosen independently of myTrueColor, so the word and its ink may name the
	/// same color or different ones.
	/// </summary>
	public string result2;
	public string trueButton;
	public int myTrueColor,myTrueColor2,myTrueColor3;
	/// <summary>
	/// Holds the seven color names other than the true one, in the current language; falseButton is
	/// drawn from it so the wrong button never shows the right answer.
	/// </summary>
	public string[] choices4;
	public int howManyThings4,howManyThings,myRandomIndex4,howManyThings2,myRandomIndex2;
	public string falseButton;
	/// <summary>
	/// randombool set means a new wrong-button label must be picked on the next GUI pass; trueAns
	/// set tells Update to reroll the round.
	/// </summary>
	public bool randombool,buttonPos,trueAns,falseAns;
	/// <summary>
	/// Two x positions for the answer buttons: the left edge and roughly mid-screen, using integer
	/// math, e.g. width 1000 gives 1000/80*40 = 12*40 = 480.
	/// </summary>
	public int[] buttonPosX;
	/// <summary>
	/// a is the right button's x and b the wrong button's x; they always take the two different
	/// entries of buttonPosX.
	/// </summary>
	public int a,b,howMany,myRandom;
	/// <summary>
	/// Length of the short feedback pause after a correct click; Update drains it at three times
	/// real time, so it lasts about a third of a second.
	/// </summary>
	public float timer = 1;
	/// <summary>
	/// Delay before the game-over buttons appear; drained at twice real time, so about half a
	/// second.
	/// </summary>
	public float timerOver = 1;
	public bool timerstart,gameStart,gameOver;
	public int score, highScore;
	/// <summary>
	/// gameTimer is the time left in the round and timeleft the round's full length; sizeX is the
	/// width of the countdown bar drawn at the top.
	/// </summary>
	public float sizeX,gameTimer = 4,timeleft;
	/// <summary>
	/// Expected to be 1 or 2; Start only fills choices2 for those values and the game-over labels
	/// index arrays with language - 1.
	/// </summary>
	public int language;
	public string[] choices2;
	/// <summary>
	/// Set once the game-over ad and score report have run, so they happen only once per scene
	/// load.
	/// </summary>
	private bool _adAvailable;
	void Start () {

		Time.timeScale = 1;



		// Reads the language chosen elsewhere; a missing key yields 0, which matches neither
		// branch below.
		language = PlayerPrefs.GetInt ("Language");
		// The first round starts at 5 while timeleft is 3, so sizeX exceeds the screen width; the
		// bar does not shrink anyway until score is above zero.
		gameTimer = 5;

		randombool = true;
		buttonPos = true;

		highScore = PlayerPrefs.GetInt ("HighScore");

		buttonPosX  = new []{0,Screen.width/80*40};
		howMany = buttonPosX.Length;
		myRandom = Random.Range (0, howMany);
		a = buttonPosX [myRandom];

		// Gives the wrong button the other slot, so the two buttons never overlap.
		if (a == 0) {
			b = Screen.width/80*40;
		} else if (a != 0) {
			b = 0;
		}



		choices = new Color[]{
			Color.black,
			Color.yellow,
			Color.blue,
			Color.cyan,
			Color.gray,
			Color.green,
			Color.magenta,
			Color.red,
	
		};
		howManyThings = choices.Length;
		// Three separate draws, so the ink color and both button text colors can coincide.
		myTrueColor = Random.Range (0, howManyThings);
		myTrueColor2 = Random.Range (0, howManyThings);
		myTrueColor3 = Random.Range (0, howManyThings);
		result = choices [myTrueColor];
		result0 = choices [myTrueColor2];
		result3 = choices [myTrueColor3];


		// Index order here matches choices, so choices2[i] names choices[i].
		if (language == 1) {
			choices2 = new string[]{
				"siyah",
				"sarı",
				"mavi",
				"turkuaz",
				"gri",
				"yesil",
				"mor",
				"kırmızı",
			};
		} else if (language == 2) {
			choices2 = new string[]{ 
				"black",
				"yellow",
				"blue",
				"cyan",
				"gray",
				"green",
				"magenta",
				"red",

			};
		}

		// choices2 must have been set above; for a language value other than 1 or 2 it is still
		// unassigned here.
		howManyThings2 = choices2.Length;
		myRandomIndex2 = Random.Range (0, howManyThings2);
		result2 = choices2 [myRandomIndex2];

	}



	/// <summary>
	/// Runs one or more times per frame, so every style is rebuilt on each pass from the current
	/// screen size; fonts scale with Screen.width or Screen.height, e.g. height 1280 gives a word
	/// font of 1280/6 = 213.
	/// </summary>
	void OnGUI () {
		GUI.skin = mySkin;
		GUIStyle styleb = new GUIStyle (GUI.skin.label);
		styleb.fontSize = Screen.width/30;
		styleb.font = fontZekton;
		GUIStyle myLabelStyle = new GUIStyle (GUI.skin.label);
		myLabelStyle.fontSize = Screen.width/40;
		GUIStyle myButtonStyle = new GUIStyle (GUI.skin.button);
		myButtonStyle.fontSize = Screen.width / 50;
		myButtonStyle.font = fontZekton;
		GUIStyle myButtonStyleTrue = new GUIStyle (GUI.skin.button);
		myButtonStyleTrue.fontSize = Screen.width / 12;
		myButtonStyleTrue.fontStyle = FontStyle.Bold;
		myButtonStyleTrue.alignment = TextAnchor.MiddleCenter;
		myButtonStyleTrue.normal.textColor = result3;
		myButtonStyleTrue.font = fontZekton2;
		GUIStyle myButtonStyleFalse = new GUIStyle (GUI.skin.button);
		myButtonStyleFalse.fontSize = Screen.width / 12;
		myButtonStyleFalse.fontStyle = FontStyle.Bold;
		myButtonStyleFalse.alignment = TextAnchor.MiddleCenter;
		myButtonStyleFalse.normal.textColor = result0;
		myButtonStyleFalse.font = fontZekton2;
		GUIStyle myButtonStyleBlue = new GUIStyle (GUI.skin.button);
		myButtonStyleBlue.fontSize = Screen.width / 12;
		myButtonStyleBlue.fontStyle = FontStyle.Bold;
		myButtonStyleBlue.alignment = TextAnchor.MiddleCenter;
		myButtonStyleBlue.normal.textColor = Color.cyan;
		myButtonStyleBlue.font = fontZekton2;
		GUIStyle myButtonStyleGray = new GUIStyle (GUI.skin.button);
		myButtonStyleGray.fontSize = Screen.width / 12;
		myButtonStyleGray.fontStyle = FontStyle.Bold;
		myButtonStyleGray.alignment = TextAnchor.MiddleCenter;
		myButtonStyleGray.normal.textColor = Color.gray;
		myButtonStyleGray.font = fontZekton2;
		myButtonStyleGray.normal.background = butonnormal;
		myButtonStyleGray.hover.background = butonhover;
		myButtonStyleGray.active.background = butonhover;
		myButtonStyleGray.padding.bottom = 30;
		GUIStyle scoreFontHUD = new GUIStyle (GUI.skin.label);
		scoreFontHUD.fontSize = Screen.height / 26;
		scoreFontHUD.font = fontZekton;
		scoreFontHUD.alignment = TextAnchor.MiddleLeft;
		scoreFontHUD.fontStyle = FontStyle.Bold;
		GUIStyle resultFontHUD = new GUIStyle (GUI.skin.label);
		resultFontHUD.fontSize = Screen.height / 6;
		resultFontHUD.alignment = TextAnchor.MiddleCenter;

		resultFontHUD.font = fontZekton;
		// The shown word is drawn in the true ink color, which is what the player must name.
		resultFontHUD.normal.textColor = result;
		GUIStyle scoreCountFontHUD = new GUIStyle (GUI.skin.label);
		scoreCountFontHUD.fontSize = Screen.height / 6;
		scoreCountFontHUD.alignment = TextAnchor.MiddleCenter;
		scoreCountFontHUD.font = fontZekton;
		scoreCountFontHUD.fontStyle = FontStyle.Bold;
		scoreCountFontHUD.normal.textColor = Color.black;
		GUIStyle timeleftFontHUD = new GUIStyle (GUI.skin.label);
		timeleftFontHUD.fontSize = Screen.height / 16;
		timeleftFontHUD.alignment = TextAnchor.MiddleRight;
		timeleftFontHUD.font = fontZekton;
		timeleftFontHUD.fontStyle = FontStyle.Bold;
		timeleftFontHUD.normal.textColor = Color.black;
		GUIStyle zeroSecondsFontHUD = new GUIStyle (GUI.skin.label);
		zeroSecondsFontHUD.fontSize = Screen.height / 16;
		zeroSecondsFontHUD.alignment = TextAnchor.MiddleLeft;
		zeroSecondsFontHUD.font = fontZekton;
		zeroSecondsFontHUD.fontStyle = FontStyle.Bold;
		zeroSecondsFontHUD.normal.textColor = Color.black;
		GUIStyle gameOverFontHUD = new GUIStyle (GUI.skin.label);
		gameOverFontHUD.fontSize = Screen.height / 16;
		gameOverFontHUD.alignment = TextAnchor.MiddleCenter;
		gameOverFontHUD.font = fontZekton;
		gameOverFontHUD.fontStyle = FontStyle.Bold;
		gameOverFontHUD.normal.textColor = result;
		GUIStyle gameOverScoreFontHUD = new GUIStyle (GUI.skin.label);
		gameOverScoreFontHUD.fontSize = Screen.height / 6;
		gameOverScoreFontHUD.alignment = TextAnchor.MiddleCenter;
		gameOverScoreFontHUD.font =fontZekton; 
		gameOverScoreFontHUD.fontStyle = FontStyle.Bold;
		gameOverScoreFontHUD.normal.textColor = Color.black;

		GUIStyle highScoreFontHUD = new GUIStyle (GUI.skin.label);
		highScoreFontHUD.fontSize = Screen.height / 18;
		highScoreFontHUD.alignment = TextAnchor.MiddleCenter;
		highScoreFontHUD.font = fontZekton;
		highScoreFontHUD.fontStyle = FontStyle.Bold;
		highScoreFontHUD.normal.textColor = Color.gray;
		GUIStyle highScoreRightFontHUD = new GUIStyle (GUI.skin.label);
		highScoreRightFontHUD.fontSize = Screen.height / 24;
		highScoreRightFontHUD.alignment = TextAnchor.MiddleRight;
		highScoreRightFontHUD.fontStyle = FontStyle.Bold;
		highScoreRightFontHUD.font = fontZekton;
		GUIStyle posScorec = new GUIStyle (GUI.skin.label);
		posScorec.fontSize = Screen.height / 26;
		posScorec.alignment = TextAnchor.MiddleLeft;
		posScorec.fontStyle = FontStyle.BoldAndItalic;
		posScorec.normal.textColor = Color.green;
		GUIStyle posScore = new GUIStyle (GUI.skin.label);
		posScore.fontSize = Screen.height / 24;
		posScore.alignment = TextAnchor.MiddleLeft;
		posScore.fontStyle = FontStyle.Bold;
		posScore.normal.textColor = Color.green;
		GUIStyle posScoreb = new GUIStyle (GUI.skin.label);
		posScoreb.fontSize = Screen.height / 18;
		posScoreb.alignment = TextAnchor.MiddleLeft;
		posScoreb.fontStyle = FontStyle.Bold;
		posScoreb.normal.textColor = Color.white;
		posScoreb.font = fontZekton;
		GUIStyle posScorebb = new GUIStyle (GUI.skin.label);
		posScorebb.fontSize = Screen.height / 25;
		posScorebb.alignment = TextAnchor.MiddleLeft;
		posScorebb.fontStyle = FontStyle.Bold;
		posScorebb.normal.textColor = Color.black;
		posScorebb.font = fontZekton;
		GUIStyle highScoreStyle = new GUIStyle (GUI.skin.label);
		highScoreStyle.fontSize = Screen.height / 26;
		highScoreStyle.font = fontZekton;
		highScoreStyle.alignment = TextAnchor.MiddleCenter;
		highScoreStyle.fontStyle = FontStyle.BoldAndItalic;
		highScoreStyle.normal.textColor = Color.green;
		GUIStyle posScore3 = new GUIStyle (GUI.skin.label);
		posScore3.fontSize = Screen.height / 26;
		posScore3.font = fontZekton;
		posScore3.alignment = TextAnchor.MiddleCenter;
		posScore3.fontStyle = FontStyle.BoldAndItalic;
		posScore3.normal.textColor = Color.red;
		// Play branch: label both buttons, draw the HUD and handle clicks; the else branch draws
		// the game-over screen.
		if (gameOver == false) {
			if (language == 2) {
				// Maps the ink index to its name in the current language; this must stay aligned
				// with choices and choices2.
				if (myTrueColor == 0) {
					trueButton = "black";
				} else if (myTrueColor == 1) {
					trueButton = "yellow";
				} else if (myTrueColor == 2) {
					trueButton = "blue";
				} else if (myTrueColor == 3) {
					trueButton = "cyan";
				} else if (myTrueColor == 4) {
					trueButton = "gray";
				} else if (myTrueColor == 5) {
					trueButton = "green";
				} else if (myTrueColor == 6) {
					trueButton = "magenta";
				} else if (myTrueColor == 7) {
					trueButton = "red";
				}

			} else if (language == 1) {
				if (myTrueColor == 0) {
					trueButton = "siyah";
				} else if (myTrueColor == 1) {
					trueButton = "sarı";
				} else if (myTrueColor == 2) {
					trueButton = "mavi";
				} else if (myTrueColor == 3) {
					trueButton = "turkuaz";
				} else if (myTrueColor == 4) {
					trueButton = "gri";
				} else if (myTrueColor == 5) {
					trueButton = "yesil";
				} else if (myTrueColor == 6) {
					trueButton = "mor";
				} else if (myTrueColor == 7) {
					trueButton = "kırmızı";
				}
			}

			// randombool blocks a new wrong label on every GUI pass; one is picked once per round
			// and kept until Update sets the flag again after a correct answer.
			if (randombool) {
			if (language == 2) {
					if (myTrueColor == 0) {
						// Each list is the seven names left after removing the true color's name,
						// e.g. myTrueColor 0 (black) leaves yellow through red, and one is picked
						// uniformly.
						choices4 = new []{"yellow", "blue", "cyan", "gray", "green", "magenta", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 1) {
						choices4 = new []{"green", "blue", "cyan", "gray", "black", "magenta", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 2) {
						choices4 = new []{"yellow", "green", "cyan", "gray", "black", "magenta", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 3) {
						choices4 = new []{"yellow", "blue", "green", "gray", "black", "magenta", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 4) {
						choices4 = new []{"yellow", "blue", "cyan", "green", "black", "magenta", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 5) {
						choices4 = new []{"yellow", "blue", "cyan", "gray", "black", "magenta", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 6) {
						choices4 = new []{"yellow", "blue", "cyan", "gray", "green", "black", "red"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 7) {
						choices4 = new []{"yellow", "blue", "cyan", "gray", "green", "magenta", "black"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					}
				} else if (language == 1) {
					if (myTrueColor == 0) {
						choices4 = new []{"yesil", "mavi", "turkuaz", "gri", "sarı", "mor", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 1) {
						choices4 = new []{"yesil", "mavi", "turkuaz", "gri", "siyah", "mor", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 2) {
						choices4 = new []{"yesil", "siyah", "turkuaz", "gri", "sarı", "mor", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 3) {
						choices4 = new []{"yesil", "mavi", "siyah", "gri", "sarı", "mor", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 4) {
						choices4 = new []{"yesil", "mavi", "turkuaz", "siyah", "sarı", "mor", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 5) {
						choices4 = new []{"siyah", "mavi", "turkuaz", "gri", "sarı", "mor", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 6) {
						choices4 = new []{"yesil", "mavi", "turkuaz", "gri", "sarı", "siyah", "kırmızı"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					} else if (myTrueColor == 7) {
						choices4 = new []{"yesil", "mavi", "turkuaz", "gri", "sarı", "mor", "siyah"};
						howManyThings4 = choices4.Length;
						myRandomIndex4 = Random.Range (0, howManyThings4);
						falseButton = choices4 [myRandomIndex4];
						randombool = false;
					}
				}

			}
			// HUD
			GUI.Label (new Rect (0, Screen.height/128*40, Screen.width, Screen.height/128*40), ""+result2, resultFontHUD);
			// Shows the round's full length on the right and 0 s on the left, framing the
			// countdown bar rather than counting down itself.
			GUI.Label (new Rect (0, Screen.height/128*5, Screen.width-Screen.width/80, Screen.height/128*10), timeleft + " s", timeleftFontHUD);
			GUI.Label (new Rect (Screen.width/80, Screen.height/128*5, Screen.width, Screen.height/128*10), "0 s", zeroSecondsFontHUD); 
			GUI.Label (new Rect (0, Screen.height/128*10, Screen.width, Screen.height/128*40), ""+score, scoreCountFontHUD);
			// Layout uses a 80-by-128 grid with integer division before the multiply, e.g. height
			// 1280 puts the button area at 1280/128*88 = 880.
			GUI.DrawTexture(new Rect(0, Screen.height/128*88, Screen.width, Screen.height/128*40), butArea);
			// The bar's width is sizeX from Update: full width when gameTimer equals timeleft,
			// shrinking toward zero as time runs out.
			GUI.DrawTexture(new Rect(0, 0, sizeX, Screen.height/128*3), darkTexture);

			// KOR TUS
			if (gameOver == false) {
				// GUI.Button is called first so the button is always drawn; the click only counts
				// while no feedback pause is running, so double clicks within that pause score
				// once.
				if (GUI.Button (new Rect (a, Screen.height / 128*88, Screen.width/80*40, Screen.height/128*40), trueButton, myButtonStyleTrue) && timerstart == false) {
					// Setting gameStart stops the countdown in Update, and timerstart starts the
					// feedback pause that ends the round.
					score += 1;
					gameStart = true;
					timerstart = true;
				}
				if (timerstart == true) {
					GUI.DrawTexture (new Rect (a + Screen.width/80*2, Screen.height/128*90, Screen.width/80*36, Screen.height/128*36), trueTexture);
				}
				// A wrong click ends the game at once, with no pause or check of the timer.
				if (GUI.Button (new Rect (b, Screen.height / 128*88, Screen.width/80*40, Screen.height/128*40), falseButton, myButtonStyleFalse)) {
					falseAns = true;
					gameOver = true;
				}
			}
			// Still inside the play branch, so the wrong-answer mark is drawn in the pass where
			// the wrong click happens, before later passes switch to the game-over screen.
			if (falseAns == true) {
				GUI.DrawTexture (new Rect (b + Screen.width/80*2, Screen.height/128*90, Screen.width/80*36, Screen.height/128*36), falseTexture);
			}

		} else if (gameOver == true ) {
			// Runs on the first game-over pass only: requests a top banner ad and reports the
			// final score to the platform leaderboard, ignoring the result.
			if (!_adAvailable) {
				BannerView bannerView = new BannerView(
				"ca-app-pub-0000000000000000/0000000000",
				AdSize.Banner,
				AdPosition.Top);
				AdRequest request = new AdRequest.Builder()
					.Build();
				bannerView.LoadAd(request);


				Social.ReportScore(score, "LEADERBOARD_ID", success => {
					return;
				});
	

				_adAvailable = true;
			}
			GUI.skin = mySkin2;
			// Uses greater-or-equal, so a tie still counts as a record and turns the score text
			// yellow.
			if (score >= highScore) {
				PlayerPrefs.SetInt ("HighScore", score);
				gameOverScoreFontHUD.normal.textColor = Color.yellow;
				highScore = score;
			}
			// Two-entry label tables indexed by language - 1, so language 1 picks the first entry
			// and language 2 the second.
			string[] score2 = { "skor", "score" };
			string[] highScore2 = { "en yüksek skor", "high score" };
			string[] retry = { "tekrar", "retry" };
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), arkaTexture);
					
			GUI.Label (new Rect (0, Screen.height/128*10, Screen.width, Screen.height/128*20), "game over", gameOverFontHUD);
			GUI.Label (new Rect (0, Screen.height/128*30, Screen.width, Screen.height/128*20), score2[language -1], gameOverScoreFontHUD);
			GUI.Label (new Rect (0, Screen.height/128*47, Screen.width, Screen.height/128*20), "" + score, gameOverScoreFontHUD);

			GUI.Label (new Rect (0, Screen.height/128*65, Screen.width, Screen.height/128*20), highScore2[ language  -1], highScoreFontHUD);
			GUI.Label (new Rect (0, Screen.height/128*72, Screen.width, Screen.height/128*20), "" + highScore, highScoreFontHUD);
			// The buttons stay hidden until timerOver runs out, so a click carried over from play
			// cannot hit retry or menu at once.
			if (timerOver <= 0) {
				// Reloads scene 1 for a new game; scene 0 is loaded by the menu button below.
				if (GUI.Button (new Rect (Screen.width/80*20, Screen.height/128*90, Screen.width/80*40, Screen.height/128*15), retry[language -1], myButtonStyleGray)) {
					Application.LoadLevel (1);
				}
				if( GUI.Button(new Rect(Screen.width/80*20, Screen.height/128*106, Screen.width/80*19, Screen.height/128*15), cupicon)) {
					Social.ShowLeaderboardUI();
				}
				if( GUI.Button(new Rect(Screen.width/80*41, Screen.height/128*106, Screen.width/80*19, Screen.height/128*15),menuicon)) {
					Application.LoadLevel(0);
				}

			}

			}

		}




	/// <summary>
	/// Drives the round clock and the round change; it reads the score and flags that OnGUI sets on
	/// clicks.
	/// </summary>
	void Update () {
		// The countdown runs only after the first point and only while no correct click is being
		// shown.
		if (score > 0 && gameStart == false) {
			gameTimer -= Time.deltaTime;
		}
		float scorec = score;
		// During the feedback pause the timer rises instead of falling, so it cannot hit zero
		// there; it is reset below anyway.
		if (gameStart == true) {
			gameTimer += Time.deltaTime*2;
		} 
	
		// Rounds shorten with score: 0 gives 3 s, 5 gives 2.5 s, 20 gives 1 s; from 21 on they
		// stay at 1 s.
		if (score <= 20) {
			timeleft = 3-(scorec/10);
		} else {
			timeleft = 1f;
		}
		// E.g. gameTimer 1.5 with timeleft 3 gives a bar half the screen wide.
		sizeX = Screen.width * gameTimer / timeleft;
		// Running out of time ends the game the same way as a wrong click.
		if (gameTimer <= 0) {
			gameOver = true;
		}
		if (timerstart == true) {
			timer -= Time.deltaTime *3;
		}
		// End of the feedback pause: refill the round clock with the current round length and flag
		// a new round and a new wrong label.
		if (timer <= 0) {
			
			timerstart = false;
			timer = 1f;
			trueAns = true;
			randombool = true;
			gameTimer = timeleft;
		}
		// Starts the delay before the game-over buttons.
		if (gameOver == true) {
			timerOver -= Time.deltaTime*2;
		}
		// Rerolls button sides, ink color, button text colors and shown word the same way Start
		// does; gameStart is cleared last so the countdown resumes next frame.
		if (trueAns == true) {
			buttonPosX  = new []{0,Screen.width/80*40};
			howMany = buttonPosX.Length;
			myRandom = Random.Range (0, howMany);
			a = buttonPosX [myRandom];
			if (a == 0) {
				b = Screen.width/80*40;
			} else if (a != 0) {
				b = 0;
			}
			choices = new Color[]{
				Color.black,
				Color.yellow,
				Color.blue,
				Color.cyan,
				Color.gray,
				Color.green,
				Color.magenta,
				Color.red,
			
			};
			howManyThings = choices.Length;
			myTrueColor = Random.Range (0, howManyThings);
			myTrueColor2 = Random.Range (0, howManyThings);
			myTrueColor3 = Random.Range (0, howManyThings);
			result = choices [myTrueColor];
			result0 = choices [myTrueColor2];
			result3 = choices [myTrueColor3];

			// Uses choices2 as Start set it, so the language is fixed for the whole scene.
			howManyThings2 = choices2.Length;
			myRandomIndex2 = Random.Range (0, howManyThings2);
			result2 = choices2 [myRandomIndex2];
			trueAns = false;
			gameStart = false;

		}
	}
}
