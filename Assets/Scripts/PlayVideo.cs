/*
 * Boot scene script. It sets the frame rate, marks two shop entries, plays a splash animation
 * variant chosen by staticVars.XPERIA, and starts Flurry analytics, Tapjoy and Android in-app
 * billing. It logs the device model on first install and the OS string whenever that changes, and
 * gives COINS a default of 0. Once the splash animation ends, it starts Facebook and loads the
 * intro scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using pumpkin;
using pumpkin.display;
using pumpkin.events;
using pumpkin.swf;
using pumpkin.text;
using UnityEngine;

public class PlayVideo : MonoBehaviour {


	private Stage stage;
	private MovieClip MC;

	private string Video = "intro.mp4";
	private bool loaded =false;

	private void Start (){
		Application.targetFrameRate = 60;
		Debug.Log(Application.systemLanguage);
		PlayerPrefs.SetString("shop"+2+"item"+0,"COMPRADO");
		PlayerPrefs.SetString("shop"+3+"item"+0,"COMPRADO");

		if(!staticVars.XPERIA){
			GameObject.Find("splash").animation.Play("obsadexZennetro");
		}else{
			GameObject.Find("splash").animation.Play("obsadexZennetroXperia");			
		}


		//flurry
		//init flurry
		FLURRY.instance("YOUR_FLURRY_API_KEY");

		//tapjoy init
		TAPJOYMenu.init();	

		//iap init
		IABAndroid.init(staticVars.InappKEY);

		//check install 
		if(PlayerPrefs.GetInt("install")!=3){
			// GetInt returns 0 for a missing key, so this block runs on the first launch and then
			// no more, because the key is now set to 3.
			PlayerPrefs.SetInt("install", 3);		
			
			string UDID = SystemInfo.deviceUniqueIdentifier;;
			string modelo = SystemInfo.deviceModel;
			
			Dictionary<string,string> dictionary = new Dictionary<string, string>();
			dictionary.Add("Model",modelo);
			dictionary.Add("UDID",UDID);
			FLURRY.log("I_DEVICE_MODEL",dictionary);			
		}

		if(!PlayerPrefs.HasKey("COINS")){
			PlayerPrefs.SetInt("COINS",0);
		}

		//check so
		if(PlayerPrefs.GetString("OS")!=SystemInfo.operatingSystem){
			// The current OS string is saved first, so the report is sent again only after the OS
			// changes.
			PlayerPrefs.SetString("OS",SystemInfo.operatingSystem);
			string UDID = SystemInfo.deviceUniqueIdentifier;;
			string versionSO = SystemInfo.operatingSystem;
			Dictionary<string,string> dictionary = new Dictionary<string, string>();
			dictionary.Add("Version",versionSO);
			dictionary.Add("UDID",UDID);
			FLURRY.log("I_ANDROID_VERSION",dictionary);			
		}
	}
	
	/// <summary>
	/// Called when the application quits.
	/// stop flurry report
	/// </summary>
	public void OnApplicationQuit(){
		FLURRY.endSession();
	}

	private void Update () {
		// loaded makes sure the coroutine starts only once, even though Update keeps running.
		if(!loaded && !GameObject.Find("splash").animation.isPlaying){
	
			loaded = true;
			StartCoroutine(PlayVdeo());
		}
	}


	IEnumerator PlayVdeo(){

		obsadexFacebook.Instance.init();
		// Gives the Facebook setup one second before the scene changes.
		yield return new WaitForSeconds(1);
		Application.LoadLevel("SantaIntroUnity");
	}

	



}
