/*
 * Builds and drives the panels of a SWF-based menu: the main clip with its frame hooks, an about
 * panel with three like buttons, a not-enough-coins dialog, a ranking list, and pointer press
 * state. Every panel is reached by walking named children down from one root clip and setting
 * their text, visibility, frame or mouse-up listeners. The methods that reach into MainMC depend
 * on Comenzar having created it and added it to the stage. rellenaScore and volverRank share the
 * eventosAgregados flag, so the ranking panel is set up once per visit and can be set up again
 * after going back.
 */
using UnityEngine;
using System.Security.Cryptography;
using pumpkin.display;
using pumpkin.swf;
using pumpkin.text;
using pumpkin.events;
using UniSwfEvent = pumpkin.events.EventDispatcher.EventCallback;

public partial class UniSwfControl : MonoBehaviour {
	/// <summary>
	/// Shows the about panel and sets each of its three buttons p1, p2 and p3 from two sources. The
	/// first source is a saved PlayerPrefs flag keyed by "enviaLike" plus that button's URL, and a
	/// missing key reads as 0. The second source is the matching peticionLike counter. The counter
	/// checks run after the flag checks, so a value of 3 overrides either earlier state: listeners
	/// are removed, the text reads SHARING and the bar shows frame 2.
	/// </summary>
	void llamarAbout()
	{ 
		stage.addChild(aboutMC);
		aboutMC.getChildByName<MovieClip>("aboutAux").gotoAndPlay("animINI");
		// A flag of 1 shows DONE on bar frame 3 and adds no listener. Otherwise the button stays
		// clickable, its reward text is set and the bar shows frame 1.
		if(PlayerPrefs.GetInt("enviaLike" + santaUrl) == 1)
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.DONE;
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").gotoAndStop(3);
		}
		else
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").addEventListener(MouseEvent.MOUSE_UP, likeSanta);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").addEventListener(MouseEvent.MOUSE_UP, likeSanta);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = "1000";
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").gotoAndStop(1);
		}
		if(PlayerPrefs.GetInt("enviaLike" + obsadexUrl) == 1)
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.DONE;
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").gotoAndStop(3);
		}
		else
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").addEventListener(MouseEvent.MOUSE_UP, likeObsadex);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").addEventListener(MouseEvent.MOUSE_UP, likeObsadex);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = "3000";
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").gotoAndStop(1);
		}
		if(PlayerPrefs.GetInt("enviaLike" + zennetroUrl) == 1)
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.DONE;
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").gotoAndStop(3);
		}
		else
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").addEventListener(MouseEvent.MOUSE_UP, likeZennetro);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").addEventListener(MouseEvent.MOUSE_UP, likeZennetro);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = "3000";
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").gotoAndStop(1);
		}
		
		// removeEventListener runs here even when the flag branch above added no listener, and the
		// SHARING text replaces DONE.
		if(obsadexFacebook.Instance.peticionLike1 == 3)
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").removeEventListener(MouseEvent.MOUSE_UP, likeSanta);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").removeEventListener(MouseEvent.MOUSE_UP, likeSanta);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.SHARING;
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").gotoAndStop(2);
		}
		if(obsadexFacebook.Instance.peticionLike2 == 3)
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").removeEventListener(MouseEvent.MOUSE_UP, likeObsadex);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").removeEventListener(MouseEvent.MOUSE_UP, likeObsadex);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.SHARING;
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").gotoAndStop(2);
		}
		if(obsadexFacebook.Instance.peticionLike3 == 3)
		{
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").removeEventListener(MouseEvent.MOUSE_UP, likeZennetro);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").removeEventListener(MouseEvent.MOUSE_UP, likeZennetro);
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.SHARING;
			aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").gotoAndStop(2);
		}
	}

	/// <summary>
	/// Finds the smallest coin pack that covers the shortfall and fills the dialog with its size
	/// and price. For example, with c = 10000 and 2000 saved coins, restante is 8000. The 6000 tier
	/// fails because 6000 - 8000 &lt; 0, and 25000 - 8000 &gt;= 0, so cTotal is 25000 and
	/// elpackqueSirve is 1.
	/// </summary>
	private void mensajeCoins(int c)
	{
		int restante = c - PlayerPrefs.GetInt("COINS");
		int cTotal = 6000;
		// A shortfall of zero or less also lands in the first tier. A shortfall above 900000
		// matches no tier, so cTotal stays 6000 and elpackqueSirve keeps the value it held before
		// the call.
		if(6000 - restante >= 0)
		{
			cTotal = 6000;
			elpackqueSirve = 0;
		}
		else if(25000 - restante >= 0)
		{
			cTotal = 25000;
			elpackqueSirve = 1;
		}
		else if(75000 - restante >= 0)
		{
			cTotal = 75000;
			elpackqueSirve = 2;
		}
		else if(170000 - restante >= 0)
		{
			cTotal = 170000;
			elpackqueSirve = 3;
		}
		else if(400000 - restante >= 0)
		{
			cTotal = 400000;
			elpackqueSirve = 4;
		}
		else if(900000 - restante >= 0)
		{
			cTotal = 900000;
			elpackqueSirve = 5;
		}

		// Column elpackqueSirve + 1 of row 5 is read, so packs 0 to 5 map to columns 1 to 6.
		float precio = staticVars.precios_store[5, (elpackqueSirve+1)];

		string mensaje = Textos.YOU_NEED + restante + Textos.MORE_COINS + cTotal + Textos.FOR_US + precio + "?";
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = true;
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = true;
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = true;
		MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
		// Setting x to 0 and making the dialog and its four children visible brings the whole
		// dialog on screen together.
		MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = mensaje;
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = Textos.NOT_ENOUGHT_COINS;
	}
	/// <summary>
	/// On press, mouseDown is set and the per-drag flags are reset, so each new drag starts from a
	/// fresh state.
	/// </summary>
	void bajaMouse(CEvent e){
		lamovi = false;
		itemCambiado = false;
		mouseDown = true;
		firstScroll = true;
		cambiarItembool = false;
	}
	
	/// <summary>
	/// Only mouseDown is cleared on release; the per-drag flags stay as the drag left them until
	/// the next press.
	/// </summary>
	void subeMouse(CEvent e){
		mouseDown = false;
	}

	/// <summary>
	/// Opens the ranking once per visit. eventosAgregados stops a repeat call from adding a second
	/// volverRank listener or asking for scores again before the user goes back.
	/// </summary>
	void rellenaScore()
	{
		if(!eventosAgregados)
		{
			enranking = true;
			MainMC.getChildByName<MovieClip>("btn_9").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.RANK;
			
			// Rows U1 to U8 are blanked so results from an earlier visit do not show while the new
			// scores load.
			for(int i = 1; i <= 8; i++)
			{
				MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U" + i).getChildByName<MovieClip>("lugar").getChildByName<TextField>("texto").text = string.Empty;
				MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U" + i).getChildByName<MovieClip>("nombreUsuario").getChildByName<TextField>("texto").text = string.Empty;
				MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U" + i).getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = string.Empty;
			}
			
			MainMC.getChildByName<MovieClip>("btn_b").addEventListener(MouseEvent.MOUSE_UP, volverRank);
			MainMC.getChildByName<MovieClip>("btn_b").getChildByName<TextField>("texto").text = Textos.BACK;
			// U1 shows LOADING in its name field until getScores delivers results.
			MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U1").getChildByName<MovieClip>("nombreUsuario").getChildByName<TextField>("texto").text = Textos.LOADING;
			obsadexFacebook.Instance.getScores();
			eventosAgregados = true;
			MainMC.play();
		}
	}
	
	/// <summary>
	/// Leaves the ranking by playing the timeline from scoreStop and setting accion to 0. Removing
	/// the listener and clearing eventosAgregados lets rellenaScore set the panel up again on the
	/// next visit.
	/// </summary>
	void volverRank(CEvent e)
	{
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		enranking = false;
		MainMC.gotoAndPlay("scoreStop");
		accion = 0;
		MainMC.getChildByName<MovieClip>("btn_b").removeEventListener(MouseEvent.MOUSE_UP, volverRank);
		eventosAgregados = false;
	}

	/// <summary>
	/// Creates the root menu clip, sizes and positions it for the screen, hooks its timeline
	/// labels, and wires the coins counter and the dialog buttons.
	/// </summary>
	void Comenzar()
	{
		MainMC = new MovieClip("Menu Todo/SWF MAIN/santaMain01.swf:MAIN");
		// The scale fits 854 design units to the screen height, and scaleX copies it to keep the
		// aspect ratio. For example, a screen 1708 high and 1080 wide gives a scale of 2, so x =
		// 540 - 645 = -105, which centers the 645-unit width.
		MainMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight()/854f;
		MainMC.scaleX = MainMC.scaleY;
		MainMC.x = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/2f - (645 * MainMC.scaleX)/2f; 
		MainMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight();
		// The clip stops at each section's "en" label through detener and reaches finMain at each
		// section's END label.
		MainMC.addFrameScript("enMain",detener);
		MainMC.addFrameScript("enDificultad",detener);
		MainMC.addFrameScript("enWmap",detener);
		MainMC.addFrameScript("enScore",detener);
		MainMC.addFrameScript("enStore",detener);

		MainMC.addFrameScript("mainEND",finMain);
		MainMC.addFrameScript("dificultadEND",finMain);
		MainMC.addFrameScript("wmapEND",finMain);
		MainMC.addFrameScript("scoreEND",finMain);
		MainMC.addFrameScript("storeEND",finMain);
		
		stage.addChild(MainMC);
		
		// When staticVars.jugando is set, the second gotoAndStop replaces mainINI with wmapINI, so
		// the world map opens instead of the main menu.
		MainMC.gotoAndStop("mainINI");
		if(staticVars.jugando)
		{
			MainMC.gotoAndStop("wmapINI");
		}

		GameObject.Find("guitar_wank07").GetComponent<AudioSource>().Play();
		Destroy(GameObject.Find("loopobsidianprison"));
		// The counter shows the saved COINS value, which reads as 0 when the key is missing.
		MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
		MainMC.getChildByName<MovieClip>("coins").addEventListener(MouseEvent.MOUSE_UP, irStore);
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").addEventListener(MouseEvent.MOUSE_UP, ocultarFaltanCoins);
		MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").addEventListener(MouseEvent.MOUSE_UP, mandarInap);
	}

	/// <summary>
	/// Sets irAcomprarCoins to 1 before calling store, with null in place of an event, so the store
	/// can read that flag when it opens.
	/// </summary>
	private void irStore(CEvent e)
	{
		irAcomprarCoins = 1;
		store(null);
	}
}
