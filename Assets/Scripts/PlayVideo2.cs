/*
 * Shows the intro comic and goes to the main menu when its animation ends or the player taps or
 * clicks. Before that, it asks for the Facebook UID if the stored facebook flag is 2.
 */
using UnityEngine;

public class PlayVideo2 : MonoBehaviour {
	private bool loaded;


	// Use this for initialization
	void Start () {

		if(PlayerPrefs.GetInt("facebook")==2){
			obsadexFacebook.Instance.getUID();
		}

	
	}
	
	// Update is called once per frame
	void Update () {
		if(!GameObject.Find("introcomicFBX2").animation.isPlaying  || Input.touchCount>0 || Input.GetMouseButtonDown(0)){

			loaded = true;
			GameObject.Find("Main Camera").transform.camera.enabled = true;
			GameObject.Find ("Camera").transform.camera.enabled = false;
			GameObject.Find ("Camera").transform.audio.Stop();
			Application.LoadLevel("mainMenu");
		}
	}
}
