using System.Collections;
using UnityEngine;
public class InitialObbDownloader : MonoBehaviour 
{
	string mainPath;
	string expPath;
	bool downloadStarted=false;
	void Start ()
	{
		// check if it's Android
		if (!GooglePlayDownloader.RunningOnAndroid())
		{
			// if it's not Android, skip to next level
			Application.LoadLevel("Intro");
		}

		// GetExpansionFilePath returns file path.
		expPath = GooglePlayDownloader.GetExpansionFilePath();

		// if expPath is null most probably android's external storage is not available
		if (expPath == null) {
			Debug.Log ("External storage is not available!");
		} else {
			mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			// A null main path means the OBB is not on the device yet, so a fetch is requested
			// before polling starts.
			if(mainPath==null)
			{
				Debug.Log("es nulo la wea, me traigo el obb de google");
				GooglePlayDownloader.FetchOBB();
				Debug.Log("llame al googleplayDownloaderfetchOBB");
			}

			Debug.Log ("el expPATH!!  rq po!!! "  + expPath) ;

			StartCoroutine (CoroutineLoadLevel ());
			Debug.Log ("llame a la coroutine");
		
		}
	}

	protected IEnumerator CoroutineLoadLevel ()
	{
		do
		{
			// Polls every half second, and the loop only exits once GetMainOBBPath returns a path.
			yield return new WaitForSeconds(.5f);
			// let's wait a few seconds until the download is finished and information updated.
			mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			Debug.Log("waiting mainPath "+mainPath);
		} while(mainPath==null);



		// Stops a second load from running in this coroutine. It is cleared on error so the retry
		// below can load again.
		if (!downloadStarted)
		{
			downloadStarted=true;
			// unity can't access files inside obb, need to give it a path
			string uri = "file://" + mainPath;
			Debug.Log("downloading " + uri);

			// using WWW and LoadFromCacheOrDownload would copy file to cache every time level is loaded
			// which will use up phone's available memory.
			WWW www = WWW.LoadFromCacheOrDownload (uri, 0);
			yield return www;

			if (www.error != null){
				Debug.Log("wwww error "+www.error);
				downloadStarted=false;
				// The retry is a new coroutine that polls the path again before loading.
				StartCoroutine (CoroutineLoadLevel ());
			}
			else
			{
				Debug.LogError(Application.levelCount +" asdasdasdasfa  " + mainPath);
				// Scene 1 loads only after the OBB has loaded without an error.
				Application.LoadLevel(1);
			}
		}
	}
}
