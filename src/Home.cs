/*
 * Draws the immediate-mode main menu of a Unity scene. Start reads a saved language code. While
 * that code is neither 1 nor 2, OnGUI shows only a chooser with two flag buttons, and a choice is
 * both saved and stored in the language field. Once a language is set, the menu offers a play
 * button labelled in that language, a cup button that loads the same scene, and a settings button.
 * The settings button raises the options flag, which swaps the menu for a language picker until a
 * language is chosen again.
 */
using UnityEngine;

public class Home : MonoBehaviour {
	public Texture2D menuTexture;
	public Texture2D turkish, english, cup, settings;
	public Font fontZekton, fontZekton2;
	public GUISkin mySkin;
	/// <summary>
	/// Language code: 1 selects the first entry of the play-label array and 2 the second; any other
	/// value means no language has been chosen yet.
	/// </summary>
	public int language;
	public bool options;
	// Use this for initialization
	void  Start (){
		// Resets the time scale to normal speed on entering the menu, whatever value it had before
		// this scene loaded.
		Time.timeScale = 1;
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a first run falls into
		// the language chooser.
		language = PlayerPrefs.GetInt("Language");
	}
	
	// Update is called once per frame
	void  Update (){
	}
	void  OnGUI (){
		GUI.skin = mySkin;
		// All styles are rebuilt on every OnGUI call, so font sizes follow the current screen
		// size; button text scales with width, labels with height.
		GUIStyle myButtonStyle = new GUIStyle(GUI.skin.button);
		myButtonStyle.fontSize = Screen.width/50;
		myButtonStyle.font = fontZekton;
		myButtonStyle.normal.background = turkish;
		myButtonStyle.hover.background = turkish;
		myButtonStyle.active.background = turkish;
		GUIStyle myButtonStyle1 = new GUIStyle(GUI.skin.button);
		myButtonStyle1.fontSize = Screen.width/50;
		myButtonStyle1.font = fontZekton;
		myButtonStyle1.normal.background = english;
		myButtonStyle1.hover.background = english;
		myButtonStyle1.active.background = english;
		
		GUIStyle myLabelStyle = new GUIStyle(GUI.skin.label);
		myLabelStyle.fontSize = Screen.height/12;
		myLabelStyle.font = fontZekton;
		myLabelStyle.alignment = TextAnchor.MiddleCenter;
		myLabelStyle.fontStyle = FontStyle.Bold;
		myLabelStyle.normal.textColor = Color.black;
		GUIStyle myLabelStyle9 = new GUIStyle(GUI.skin.label);
		myLabelStyle9.fontSize = Screen.height/8;
		myLabelStyle9.alignment = TextAnchor.MiddleCenter;
		myLabelStyle9.font = fontZekton;
		myLabelStyle9.normal.textColor = Color.white;
		GUIStyle myLabelStyle10 = new GUIStyle(GUI.skin.label);
		myLabelStyle10.fontSize = Screen.height/12;
		myLabelStyle10.alignment = TextAnchor.MiddleCenter;
		myLabelStyle10.font = fontZekton;
		myLabelStyle10.normal.textColor = Color.white;
		GUIStyle myLabelStyle11 = new GUIStyle(GUI.skin.label);
		myLabelStyle11.fontSize = Screen.height/35;
		myLabelStyle11.alignment = TextAnchor.MiddleRight;
		myLabelStyle11.font = fontZekton2;
		myLabelStyle9.fontStyle = FontStyle.Bold;
		myLabelStyle11.normal.textColor = Color.white;
		GUIStyle myLabelStyle12 = new GUIStyle(GUI.skin.label);
		myLabelStyle12.fontSize = Screen.height/36;
		myLabelStyle12.alignment = TextAnchor.MiddleCenter;
		myLabelStyle12.fontStyle = FontStyle.BoldAndItalic;
		GUIStyle myLabelStyle13 = new GUIStyle(GUI.skin.label);
		myLabelStyle13.fontSize = Screen.height/24;
		myLabelStyle13.alignment = TextAnchor.MiddleRight;
		myLabelStyle13.fontStyle = FontStyle.Bold;
		myLabelStyle13.font = fontZekton;
		GUIStyle myLabelStyle14 = new GUIStyle(GUI.skin.label);
		myLabelStyle14.fontSize = Screen.height/26;
		myLabelStyle14.alignment = TextAnchor.MiddleLeft;
		myLabelStyle14.fontStyle = FontStyle.BoldAndItalic;
		myLabelStyle14.normal.textColor = Color.green;
		GUIStyle myLabelStyle15 = new GUIStyle(GUI.skin.label);
		myLabelStyle15.fontSize = Screen.height/24;
		myLabelStyle15.alignment = TextAnchor.MiddleLeft;
		myLabelStyle15.fontStyle = FontStyle.Bold;
		myLabelStyle15.normal.textColor = Color.green;
		GUIStyle myLabelStyle16 = new GUIStyle(GUI.skin.label);
		myLabelStyle16.fontSize = Screen.height/18;
		myLabelStyle16.alignment = TextAnchor.MiddleLeft;
		myLabelStyle16.fontStyle = FontStyle.Bold;
		myLabelStyle16.normal.textColor = Color.white;
		myLabelStyle16.font = fontZekton;
		GUIStyle myLabelStyle17 = new GUIStyle(GUI.skin.label);
		myLabelStyle17.fontSize = Screen.height/25;
		myLabelStyle17.alignment = TextAnchor.MiddleLeft;
		myLabelStyle17.fontStyle = FontStyle.Bold;
		myLabelStyle17.normal.textColor = Color.black;
		myLabelStyle17.font = fontZekton;
		GUIStyle myLabelStyle2 = new GUIStyle(GUI.skin.label);
		myLabelStyle2.fontSize = Screen.height/26;
		myLabelStyle2.font = fontZekton;
		myLabelStyle2.alignment = TextAnchor.MiddleCenter;
		myLabelStyle2.fontStyle = FontStyle.BoldAndItalic;
		myLabelStyle2.normal.textColor = Color.green;
		GUIStyle myLabelStyle3 = new GUIStyle(GUI.skin.label);
		myLabelStyle3.fontSize = Screen.height/26;
		myLabelStyle3.font = fontZekton;
		myLabelStyle3.alignment = TextAnchor.MiddleCenter;
		myLabelStyle3.fontStyle = FontStyle.BoldAndItalic;
		myLabelStyle3.normal.textColor = Color.red;
		// Any code other than 1 or 2, including the default 0, shows the chooser over a
		// full-screen background texture.
		if (language != 1 && language != 2) {
			GUI.DrawTexture(new Rect (0, 0, Screen.width, Screen.height), menuTexture);
			// Rectangles use a grid of 80 columns by 128 rows, with integer division before
			// multiplying, so for a 1000-pixel height 1000/128*32 is 7*32 = 224, not 250.
			GUI.Label(new Rect(0,Screen.height/128*32,Screen.width,Screen.height/128*20),"choose language",myLabelStyle);
			if (GUI.Button(new Rect(Screen.width/80*15,Screen.height/128*64,Screen.width/80*20,Screen.height/128*20),"",myButtonStyle)){
				// Saving the choice lets later runs skip this chooser; updating the field switches
				// to the main menu on the next GUI pass.
				PlayerPrefs.SetInt("Language",1);
				language = 1;
			}
			if (GUI.Button(new Rect(Screen.width/80*45,Screen.height/128*64,Screen.width/80*20,Screen.height/128*20),"",myButtonStyle1)){
				PlayerPrefs.SetInt("Language",2);
				language = 2;
			}
		}else if (language == 1 || language == 2){
			if (!options){
				// Indexed by language - 1, so 1 gives OYNA and 2 gives PLAY.
				string[] menuButtonValues = {"OYNA", "PLAY"};
				GUI.Label(new Rect(0,Screen.height/128*16,Screen.width,Screen.height/128*20),"find",myLabelStyle9);
				GUI.Label(new Rect(0,Screen.height/128*31,Screen.width,Screen.height/128*20),"the",myLabelStyle9);
				GUI.Label(new Rect(0,Screen.height/128*46,Screen.width,Screen.height/128*20),"color",myLabelStyle9);
				GUIStyle myButtonStyleTurkish = new GUIStyle(GUI.skin.label);
				myButtonStyleTurkish.fontSize = Screen.width/30;
				myButtonStyleTurkish.font = fontZekton;
				GUIStyle myButtonStyleTurkish1 = new GUIStyle(GUI.skin.label);
				myButtonStyleTurkish1.fontSize = Screen.width/40;
				
				//Buttons
				//Play
				GUIStyle myButtonStylePlay = new GUIStyle(GUI.skin.button);
				myButtonStylePlay.fontSize = Screen.width/16;
				myButtonStylePlay.fontStyle = FontStyle.Bold;
				myButtonStylePlay.alignment = TextAnchor.MiddleCenter;
				if (GUI.Button(new Rect(Screen.width/80*25,Screen.height/128*80,Screen.width/80*30,Screen.height/128*15),menuButtonValues[language - 1],myButtonStylePlay)){
					Application.LoadLevel(2);
					Time.timeScale = 1;
				}
				// The cup button does the same as play: it loads scene index 2 and resets the time
				// scale.
				if (GUI.Button(new Rect(Screen.width/80*25,Screen.height/128*96,Screen.width/80*14,Screen.height/128*15),cup)){
					Application.LoadLevel(2);
					Time.timeScale = 1;
				}
				if (GUI.Button(new Rect(Screen.width/80*41,Screen.height/128*96,Screen.width/80*14,Screen.height/128*15),settings)){
					// Because the options block below is checked after this branch, the picker is
					// drawn in the same OnGUI pass the click arrives in.
					options = true;
				}
			}
		}
		if (options){
			GUI.Label(new Rect(0,Screen.height/128*36,Screen.width,Screen.height/128*20),"change language",myLabelStyle10);
			if (GUI.Button(new Rect(Screen.width/80*15,Screen.height/128*64,Screen.width/80*20,Screen.height/128*20),"",myButtonStyle)){
				PlayerPrefs.SetInt("Language",1);
				language = 1;
				// Clearing the flag returns to the main menu with the new label language; the
				// choice is saved as in the first-run chooser.
				options = false;
			}
			if (GUI.Button(new Rect(Screen.width/80*45,Screen.height/128*64,Screen.width/80*20,Screen.height/128*20),"",myButtonStyle1)){
				PlayerPrefs.SetInt("Language",2);
				language = 2;
				options = false;
			}
		}
		// The footer label sits outside every branch, so it shows in the chooser, main menu and
		// options view alike.
		GUI.Label(new Rect(0,Screen.height/128*118,Screen.width,Screen.height/128*10),".CalroRa",myLabelStyle11);
	}
}
