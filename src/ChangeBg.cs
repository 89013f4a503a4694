/*
 * Fades the attached camera's background through six hues in a loop, one second per colour pair,
 * using the timer's fraction within the current second as the blend factor.
 */
using UnityEngine;

public class ChangeBg : MonoBehaviour {
	public float deltaTime;
	public float timer;
	public Color color1, color2;
	// Use this for initialization
	void  Start (){}
	
	// Update is called once per frame
	void  Update (){
		timer += Time.deltaTime;
		if (timer <= 1){
			color1 = Color.red;
			color2 = Color.magenta;
			deltaTime = timer;
		}else if (timer <= 2){
			color1 = Color.magenta;
			color2 = Color.blue;
			deltaTime = timer-1;
		}else if (timer <= 3){
			color1 = Color.blue;
			color2 = Color.cyan;
			deltaTime = timer-2;
		}else if (timer <= 4){
			color1 = Color.cyan;
			color2 = Color.green;
			deltaTime = timer-3;
		}else if (timer <= 5){
			color1 = Color.green;
			color2 = Color.yellow;
			deltaTime = timer-4;
		}else if (timer <= 6){
			color1 = Color.yellow;
			color2 = Color.red;
			deltaTime = timer-5;
		}else timer = 0;
		camera.backgroundColor = Color.Lerp(color1,color2,deltaTime);
	}
}
