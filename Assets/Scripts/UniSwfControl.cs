/*
 * Sets up a Unity main menu built from SWF movie clips, mostly inside Start. Start reads the stage
 * from the overlay camera, builds and localises the about panel, and grants one-time coin rewards
 * based on saved progress. It then restores equipment and skin from PlayerPrefs, calls Comenzar,
 * and may queue cutscenes before showing the coin total and a random tip. The about panel's
 * buttons and frame scripts drive its exit animation and removal from the stage. The like handlers
 * and the resume path in OnApplicationPause start share coroutines on obsadexFacebook.Instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using pumpkin.events;
using pumpkin.display;
using pumpkin.swf;
using pumpkin.text;

public partial class UniSwfControl : MonoBehaviour {
	
	
	/// <summary>
	/// Display root taken from MovieClipOverlayCameraBehaviour.instance in Start; matarAbout
	/// removes the about panel from it.
	/// </summary>
	pumpkin.display.Stage stage;
	
	/// <summary>
	/// Read at the end of Start for the coins label, so it must be assigned by the time Comenzar
	/// has returned.
	/// </summary>
	pumpkin.display.MovieClip MainMC;	
	
	//ABOUT:
	pumpkin.display.MovieClip aboutMC;
	/// <summary>
	/// Page addresses passed to shareLike, both from the like handlers (with true) and from the
	/// resume branch of OnApplicationPause (with false).
	/// </summary>
	private const string santaUrl = "https://www.facebook.com/page-example-1";
    private const string obsadexUrl = "https://www.facebook.com/page-example-2";
    private const string zennetroUrl = "https://www.facebook.com/page-example-3";
	
	
	pumpkin.display.MovieClip newGame;
	pumpkin.display.MovieClip about;
	pumpkin.display.MovieClip ranking;
	pumpkin.display.MovieClip Store;
	pumpkin.display.MovieClip easy;
	pumpkin.display.MovieClip medium;
	pumpkin.display.MovieClip hard;
	pumpkin.display.MovieClip back;
	
	pumpkin.display.MovieClip stage1;
	pumpkin.display.MovieClip stage2;
	pumpkin.display.MovieClip stage3;
	pumpkin.display.MovieClip stage4;
	pumpkin.display.MovieClip stage5;
	pumpkin.display.MovieClip stage6;
	pumpkin.display.MovieClip stage7;
	pumpkin.display.MovieClip stage8;
	
	pumpkin.display.MovieClip backWmap;
	/// <summary>
	/// Plain menu state fields start here; their initial values hold until other methods of the
	/// class change them.
	/// </summary>
	int mapa = 0;
	bool s2L = true;
	bool s3L = true;
	bool s4L = true;
	bool s5L = true;
	bool s6L = true;
	bool s7L = true;
	bool s8L = true;
	
	
	int accion = 0;
	bool eventosAgregados = false;
	
	bool mouseDown = false;
	float aceleracion = 0;
	float minX = -1072;
	float maxX =  271;
	bool enranking = false;
	int siguienteAccion=0;
	
	bool firstScroll = true;
	bool enStore = false;
	int tiposhop;
	
	
	
	
	int elItem = 0;
	bool cambiarItembool = false;
	bool itemCambiado = true;
	/// <summary>
	/// Initial item key, in the same "shopNitemM" form as the PlayerPrefs keys that Start checks
	/// for "COMPRADO".
	/// </summary>
	string elActualA = "shop1item0";
	bool lamovi = false;
	
	int irAcomprarCoins = 0;
	int elpackqueSirve = -1;
	
	Transform ElSkinActual;
	
	MovieClip cutSceneMC;
	int currentScene = -1;
	
	/// <summary>
	/// Static, so a single pair of dictionaries is shared by every instance of this component and
	/// persists for the life of the app domain.
	/// </summary>
	static Dictionary<string,int> ap = new Dictionary<string, int>();
    static Dictionary<string,int> aq = new Dictionary<string, int>();

	
	// Use this for initialization
	void Start () {
		
		Debug.LogError ("ENTRE A UNISWFCONTROL");
		Textos.en ();
		// Without the overlay camera there is no stage to draw on, so Start logs and returns
		// before any other setup, and none of the later steps run.
		if (MovieClipOverlayCameraBehaviour.instance==null)
		{
			Debug.LogError("Failed to get MovieClipOverlayCameraBehaviour, ensure its attached to the MainCamera");
			return;
		}
		
		stage = MovieClipOverlayCameraBehaviour.instance.stage;
		
		// The about panel is created once per Start; its children are found by name below, so
		// renaming symbols in the SWF breaks these lookups.
		aboutMC = new pumpkin.display.MovieClip ("Menu Todo/SWF MAIN/santaMain01(about).swf:aboutMC");
		// Scales uniformly against a reference height of 854 pixels; for example, a
		// 1708-pixel-tall screen gives a scale of 2.
		aboutMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight()/854f;
		aboutMC.scaleX = aboutMC.scaleY;
		
		// Centres the 645-unit-wide panel horizontally; with width 1280 and scale 2, x = 640 - 645
		// = -5.
		aboutMC.x = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/2-645f*aboutMC.scaleX/2;
		// Starts the panel at the screen's full height, which puts its top edge on the bottom of
		// the screen so it begins out of view.
		aboutMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight();

		
		Debug.LogError ("PASE 1");
		// Textos.en() has already run, so these Textos fields are read only after it, and their
		// values are copied into the panel's text fields.
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p1").getChildByName<pumpkin.display.MovieClip>("descripcion").getChildByName<pumpkin.text.TextField>("texto").text = Textos.ABOUTLIKE1;
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p2").getChildByName<pumpkin.display.MovieClip>("descripcion").getChildByName<pumpkin.text.TextField>("texto").text = Textos.ABOUTLIKE2;
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p2").getChildByName<pumpkin.display.MovieClip>("porMC").getChildByName<pumpkin.text.TextField>("texto").text = Textos.DEVELOPERBY;
		
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p3").getChildByName<pumpkin.display.MovieClip>("descripcion").getChildByName<pumpkin.text.TextField>("texto").text = Textos.ABOUTLIKE3;
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p3").getChildByName<pumpkin.display.MovieClip>("porMC").getChildByName<pumpkin.text.TextField>("texto").text = Textos.PUBLISHEDBY;
		
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("botonBack").getChildByName<pumpkin.text.TextField>("texto").text = Textos.BACK;
		
		
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("botonBack")).addEventListener(pumpkin.events.MouseEvent.MOUSE_UP, backAbout);
		// Parks the panel on its starting frame. The two frame scripts below fire when the
		// playhead reaches the named frames during playback.
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").gotoAndStop("staticINI");
		((MovieClipPlayer)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux")).addFrameScript("staticEND", matarAbout);
		((MovieClipPlayer)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux")).addFrameScript("static", detenerAbout);
		
		
		//COINS
		
		
		
		Debug.LogError ("PASE 2");
		
		// GetString returns an empty string for a missing key, so a fresh install passes this
		// check. Writing "COMPRADO" below makes the 1000-coin grant happen once only.
		if(PlayerPrefs.GetString("shop4item0")!="COMPRADO"){
			// All fifteen stage keys must equal exactly 5. A missing key reads as 0 and blocks the
			// reward.
			if(PlayerPrefs.GetInt("2EstrellasS1")==5
				&&PlayerPrefs.GetInt("2EstrellasS2")==5
				&&PlayerPrefs.GetInt("2EstrellasS3")==5
				&&PlayerPrefs.GetInt("2EstrellasS4")==5
				&&PlayerPrefs.GetInt("2EstrellasS5")==5
				&&PlayerPrefs.GetInt("2EstrellasS6")==5
				&&PlayerPrefs.GetInt("2EstrellasS7")==5
				&&PlayerPrefs.GetInt("2EstrellasS8")==5
				&&PlayerPrefs.GetInt("2EstrellasS9")==5
				&&PlayerPrefs.GetInt("2EstrellasS10")==5
				&&PlayerPrefs.GetInt("2EstrellasS11")==5
				&&PlayerPrefs.GetInt("2EstrellasS12")==5
				&&PlayerPrefs.GetInt("2EstrellasS13")==5
				&&PlayerPrefs.GetInt("2EstrellasS14")==5
				&&PlayerPrefs.GetInt("2EstrellasS15")==5){
					PlayerPrefs.SetString("shop4item0","COMPRADO");
					PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				}
		}
		// Same one-time pattern as above, but checked against the "3Estrellas" stage keys and
		// recorded under shop4item1.
		if(PlayerPrefs.GetString("shop4item1")!="COMPRADO"){
			if(PlayerPrefs.GetInt("3EstrellasS1")==5
				&&PlayerPrefs.GetInt("3EstrellasS2")==5
				&&PlayerPrefs.GetInt("3EstrellasS3")==5
				&&PlayerPrefs.GetInt("3EstrellasS4")==5
				&&PlayerPrefs.GetInt("3EstrellasS5")==5
				&&PlayerPrefs.GetInt("3EstrellasS6")==5
				&&PlayerPrefs.GetInt("3EstrellasS7")==5
				&&PlayerPrefs.GetInt("3EstrellasS8")==5
				&&PlayerPrefs.GetInt("3EstrellasS9")==5
				&&PlayerPrefs.GetInt("3EstrellasS10")==5
				&&PlayerPrefs.GetInt("3EstrellasS11")==5
				&&PlayerPrefs.GetInt("3EstrellasS12")==5
				&&PlayerPrefs.GetInt("3EstrellasS13")==5
				&&PlayerPrefs.GetInt("3EstrellasS14")==5
				&&PlayerPrefs.GetInt("3EstrellasS15")==5){
					PlayerPrefs.SetString("shop4item1","COMPRADO");
					PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				}
		}
		
		
		Debug.LogError ("PASE 3");
		
		// Copies saved equipment into the shared staticVars fields. A missing key reads as 0.
		staticVars.pua1 = PlayerPrefs.GetInt("pua1");
		staticVars.pua2=PlayerPrefs.GetInt("pua2");
		staticVars.amplificador1=PlayerPrefs.GetInt ("amplificador1");
		staticVars.amplificador2=PlayerPrefs.GetInt ("amplificador2");
		staticVars.pedal1=PlayerPrefs.GetInt ("pedal1");
		staticVars.pedal2=PlayerPrefs.GetInt ("pedal2");
		staticVars.guitarraEquipada=PlayerPrefs.GetInt("guitarraEquipada");
		staticVars.traje=PlayerPrefs.GetInt("traje");
		
		// Builds scene object names from the saved indices. For example, traje 2 and
		// guitarraEquipada 3 find "piel2" and "3s2". Both objects must exist, or Find returns null
		// and the next line throws.
		ElSkinActual = GameObject.Find("piel"+staticVars.traje).transform;
		ElSkinActual.renderer.enabled=true;
		(GameObject.Find(staticVars.guitarraEquipada.ToString()+"s"+staticVars.traje).transform).renderer.enabled=true;
		
		// Prices load before inicializar runs and before the canciones slots are cleared to null.
		staticVars.cargaPrecios();
		obsadexFacebook.Instance.enMain=1;
		QualitySettings.SetQualityLevel(0);
		
		staticVars.inicializar();
		// Empties every slot of the shared song array after inicializar, so the menu begins with
		// no songs held in it.
		for (int i = 0; i < staticVars.canciones.Length; i++) {
			staticVars.canciones[i]=null;
		}
		
		Debug.LogError ("PASE 4");
		
		// Comenzar runs before the loading image and tip are hidden and before MainMC is read.
		Comenzar();
		
		Debug.LogError ("PASE 5");
		GameObject.Find("fotoLoading").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("tip").GetComponent<MeshRenderer>().enabled=false;
		// Only when staticVars.jugando is set. Each block below needs three consecutive stage
		// scores that are non-zero for the current difficulty prefix, plus a cutscene flag not yet
		// equal to 2.
		if(staticVars.jugando){
			if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS1")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS2")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS3")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO2MOSTRADO")!=2){
				// The coin flag is kept apart from the cutscene flag, so the 1000 coins are paid
				// at most once per difficulty even if the cutscene flag is later reset.
				if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO2MOSTRADOCOINS")!=2){
					PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO2MOSTRADOCOINS",2);
					PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				}
				
				// Marks the cutscene as shown before calling llamaCutScene, so the next Start
				// skips it. Several blocks can pass in one Start, giving calls for 2, 3, 4 and 5
				// in that order.
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO2MOSTRADO",2);
				
				llamaCutScene(2);
				
			}
			
			if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS4")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS5")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS6")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO3MOSTRADO")!=2){
				if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO3MOSTRADOCOINS")!=2){
					PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO3MOSTRADOCOINS",2);
					PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				}
				
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO3MOSTRADO",2);
				
				llamaCutScene(3);
			}
			
			if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS7")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS8")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS9")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO4MOSTRADO")!=2){
				if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO4MOSTRADOCOINS")!=2){
					PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO4MOSTRADOCOINS",2);
					PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				}
				
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO4MOSTRADO",2);
				
				llamaCutScene(4);	
			}
			
			if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS10")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS11")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS12")!=0
			&&PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO5MOSTRADO")!=2){
				if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO5MOSTRADOCOINS")!=2){
					PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO5MOSTRADOCOINS",2);
					PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				}
				
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO5MOSTRADO",2);
				
				llamaCutScene(5);		
			}
		}
		// Reads COINS only after every grant above, so the label includes coins awarded in this
		// Start.
		MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
		// Integer Random.Range excludes its upper bound, so ELTIP is 0, 1 or 2 and indexes one of
		// the first three TIP entries.
		Textos.ELTIP=UnityEngine.Random.Range(0,3);
		GameObject.Find("tip").GetComponent<MovieClipBehaviour>().movieClip.getChildByName<TextField>("texto").text=Textos.TIP[Textos.ELTIP];
		
		Debug.LogError ("PASE 6");
		
		TapjoyPlugin.GetTapPoints();
		Debug.LogError ("PASE 7");
	}
	
	
	
	
	/// <summary>
	/// Ends the FLURRY session when the app quits.
	/// </summary>
	void OnApplicationQuit() {
        FLURRY.endSession();
    }
	
	void OnApplicationPause(bool pause)
    {
        // Pausing ends the FLURRY session. Resuming starts a new one and then retries shares.
        if (pause)
        {
            Debug.Log("ABRI LA URL ");
            FLURRY.endSession();
        }
        else
        {
            FLURRY.startSession();
            Debug.Log("VOLVI DE ABRIR LA URL ");
            // On resume, each page whose request field equals -1 gets a fresh shareLike coroutine
            // with false. The three checks are independent, so zero to three coroutines can start.
            if (obsadexFacebook.Instance.peticionLike1 == -1)
            {
                StartCoroutine(obsadexFacebook.Instance.shareLike(santaUrl, false));
            }
            if (obsadexFacebook.Instance.peticionLike2 == -1)
            {
                StartCoroutine(obsadexFacebook.Instance.shareLike(obsadexUrl, false));
            }
            if (obsadexFacebook.Instance.peticionLike3 == -1)
            {
                StartCoroutine(obsadexFacebook.Instance.shareLike(zennetroUrl, false));
            }
        }
    }
	
	
	/// <summary>
	/// Shows the sharing label and moves barraMC to frame 2. It then detaches this handler from
	/// both barraMC and coinsMC before starting the share, so further taps on either cannot start
	/// another coroutine.
	/// </summary>
	void likeSanta(pumpkin.events.CEvent e){
		
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play ();
		Debug.LogError("cambiando 1");
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p1").getChildByName<pumpkin.display.MovieClip>("coinsMC").getChildByName<pumpkin.text.TextField>("texto").text= Textos.SHARING;
		Debug.LogError("cambiando 2");
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p1").getChildByName<pumpkin.display.MovieClip>("barraMC").gotoAndStop(2);
		Debug.LogError("cambiando 3");
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p1").getChildByName<pumpkin.display.MovieClip>("barraMC")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, likeSanta);
		Debug.LogError("cambiando 4");
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p1").getChildByName<pumpkin.display.MovieClip>("coinsMC")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, likeSanta);
		Debug.LogError("cambiando 5");
        StartCoroutine(obsadexFacebook.Instance.shareLike(santaUrl, true));
	}
	
	/// <summary>
	/// Same sequence as likeSanta, applied to the p2 row and obsadexUrl.
	/// </summary>
	void likeObsadex(pumpkin.events.CEvent e){
		
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play ();
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p2").getChildByName<pumpkin.display.MovieClip>("coinsMC").getChildByName<pumpkin.text.TextField>("texto").text = Textos.SHARING;
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p2").getChildByName<pumpkin.display.MovieClip>("barraMC").gotoAndStop(2);
		
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p2").getChildByName<pumpkin.display.MovieClip>("barraMC")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, likeObsadex);
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p2").getChildByName<pumpkin.display.MovieClip>("coinsMC")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, likeObsadex);
        StartCoroutine(obsadexFacebook.Instance.shareLike(obsadexUrl, true));
	}
	
	/// <summary>
	/// Same sequence as likeSanta, applied to the p3 row and zennetroUrl.
	/// </summary>
	void likeZennetro(pumpkin.events.CEvent e){
		
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play ();
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p3").getChildByName<pumpkin.display.MovieClip>("coinsMC").getChildByName<pumpkin.text.TextField>("texto").text = Textos.SHARING;
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p3").getChildByName<pumpkin.display.MovieClip>("barraMC").gotoAndStop(2);
		
		
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p3").getChildByName<pumpkin.display.MovieClip>("barraMC")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, likeZennetro);
		((EventDispatcher)aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").getChildByName<pumpkin.display.MovieClip>("botones").getChildByName<pumpkin.display.MovieClip>("p3").getChildByName<pumpkin.display.MovieClip>("coinsMC")).removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, likeZennetro);
        StartCoroutine(obsadexFacebook.Instance.shareLike(zennetroUrl, true));
	}
	
	/// <summary>
	/// Plays from "animEND". When playback reaches the "staticEND" frame, the frame script
	/// registered in Start calls matarAbout.
	/// </summary>
	void backAbout(pumpkin.events.CEvent e){
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play ();
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").gotoAndPlay("animEND");
	}
	
	/// <summary>
	/// Stops the clip so it does not keep looping, then detaches the panel from the stage. The
	/// removal assumes aboutMC was added to the stage earlier.
	/// </summary>
	void matarAbout(pumpkin.events.CEvent e){
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").stop();
		stage.removeChild(aboutMC);
	}
	
	/// <summary>
	/// Reached via the "static" frame script. It holds the panel on that frame until backAbout
	/// plays it again.
	/// </summary>
	void detenerAbout(pumpkin.events.CEvent e){
		aboutMC.getChildByName<pumpkin.display.MovieClip>("aboutAux").stop();
	}
	
}
