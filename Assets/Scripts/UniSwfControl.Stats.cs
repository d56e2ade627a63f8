/*
 * Drives the world map's song-stats panel and several menu transitions on a Flash-style display
 * tree. poneStatsWmap fills the current map's three song slots from saved stars and scores and
 * attaches play handlers. The shared eventosAgregados flag guards it so this happens once.
 * volverWmap and quitaStats undo that and return to the map. finMain turns the accion code into a
 * timeline jump or a scene load, while removerEventos and removerEventosDificultad detach menu
 * listeners and clear the flag so the next screen can register its own.
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.events;

public partial class UniSwfControl : MonoBehaviour
{
	/// <summary>
	/// Each map owns three consecutive songs, numbered mapa*3-2 to mapa*3. For mapa = 3 the slots
	/// s1, s2 and s3 show songs 7, 8 and 9. Saved stars and scores are read under keys prefixed
	/// with the current difficulty, so each difficulty keeps its own records for the same song.
	/// </summary>
	private void poneStatsWmap()
	{
		// Setup runs only while eventosAgregados is false, so a second call before the flag is
		// cleared neither refreshes the text nor adds duplicate listeners. Star frames are offset
		// by one because timeline frames start at 1: a song with no saved stars reads 0 from
		// PlayerPrefs and shows frame 1, while two stars show frame 3. A score with no saved entry
		// likewise displays as 0.
		if (!eventosAgregados)
		{
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").gotoAndStop(PlayerPrefs.GetInt(staticVars.dificultad + "EstrellasS" + (mapa*3-2))+1);
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").gotoAndStop(PlayerPrefs.GetInt(staticVars.dificultad + "EstrellasS" + (mapa*3-1))+1);
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").gotoAndStop(PlayerPrefs.GetInt(staticVars.dificultad + "EstrellasS" + (mapa*3))+1);
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").getChildByName<MovieClip>("t1").getChildByName<pumpkin.text.TextField>("texto").text = (mapa*3-2)+"";
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").getChildByName<MovieClip>("t1").getChildByName<pumpkin.text.TextField>("texto").text = (mapa*3-1)+"";
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").getChildByName<MovieClip>("t1").getChildByName<pumpkin.text.TextField>("texto").text = (mapa*3-0)+"";
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").getChildByName<MovieClip>("t2").getChildByName<pumpkin.text.TextField>("texto").text = staticVars.nombreCanciones[mapa*3-2];
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").getChildByName<MovieClip>("t2").getChildByName<pumpkin.text.TextField>("texto").text = staticVars.nombreCanciones[mapa*3-1];
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").getChildByName<MovieClip>("t2").getChildByName<pumpkin.text.TextField>("texto").text = staticVars.nombreCanciones[mapa*3];
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").getChildByName<MovieClip>("t3").getChildByName<pumpkin.text.TextField>("texto").text = Textos.MAX_SCORE;
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").getChildByName<MovieClip>("t3").getChildByName<pumpkin.text.TextField>("texto").text = Textos.MAX_SCORE;
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").getChildByName<MovieClip>("t3").getChildByName<pumpkin.text.TextField>("texto").text = Textos.MAX_SCORE;
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").getChildByName<MovieClip>("t4").getChildByName<pumpkin.text.TextField>("texto").text = PlayerPrefs.GetInt(staticVars.dificultad + "ScoreS" + (mapa*3-2))+"";
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").getChildByName<MovieClip>("t4").getChildByName<pumpkin.text.TextField>("texto").text = PlayerPrefs.GetInt(staticVars.dificultad + "ScoreS" + (mapa*3-1))+"";
			((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").getChildByName<MovieClip>("t4").getChildByName<pumpkin.text.TextField>("texto").text = PlayerPrefs.GetInt(staticVars.dificultad + "ScoreS" + (mapa*3))+"";
			
			((MovieClip)MainMC.getChildByName("btn_x2")).addEventListener(MouseEvent.MOUSE_UP, volverWmap);
			((MovieClip)MainMC.getChildByName("btn_x2")).getChildByName<pumpkin.text.TextField>("texto").text = Textos.BACK;
			
			// The flag is set before the switch, so it is also set when mapa is outside 1 to 8. In
			// that case the slots get their text but no play handler.
			eventosAgregados = true;

			// Each case attaches the handlers for that map's three songs, playS(mapa*3-2) to
			// playS(mapa*3). For example, mapa = 4 wires playS10, playS11 and playS12 to s1, s2
			// and s3.
			switch (mapa)
			{
					case 1:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS1);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS2);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS3);
					break;
					case 2:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS4);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS5);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS6);
					break;
					case 3:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS7);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS8);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS9);
					break;
					case 4:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS10);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS11);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS12);
					break;
					
					// Slot order always matches song order: s1 takes the lowest song number of the
					// map.
					case 5:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS13);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS14);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS15);
					break;
					case 6:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS16);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS17);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS18);
					break;
					case 7:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS19);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS20);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS21);
					break;
					case 8:
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").addEventListener(MouseEvent.MOUSE_UP, playS22);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").addEventListener(MouseEvent.MOUSE_UP, playS23);
							((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").addEventListener(MouseEvent.MOUSE_UP, playS24);
					// Case 8 ends at song 24, which is also the highest handler that quitaStats
					// removes.
					break;
			}
		}
	}
	
	/// <summary>
	/// Back-button handler for the stats panel. quitaStats finds btn_x and btn_x2 by name through
	/// MainMC, so it runs first, while the stats frame holding them is still shown.
	/// </summary>
	private void volverWmap(CEvent e)
	{
		quitaStats();
		// The jump to enWmap happens only after the listeners are detached.
		MainMC.gotoAndStop("enWmap");
	}
	
	/// <summary>
	/// Removes all 24 play handlers from the three slots, not just the current map's, so it works
	/// without reading mapa. It also removes the back button's listener. eventosAgregados is left
	/// unchanged here.
	/// </summary>
	private void quitaStats()
	{	
		// The click sound plays first. GameObject.Find looks the sound object up by name on each
		// call.
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		((MovieClip)MainMC.getChildByName("btn_x2")).removeEventListener(MouseEvent.MOUSE_UP, volverWmap);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS1);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS2);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS3);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS4);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS5);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS6);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS7);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS8);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS9);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS10);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS11);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS12);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS13);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS14);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS15);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS16);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS17);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS18);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS19);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS20);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS21);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s1").removeEventListener(MouseEvent.MOUSE_UP, playS22);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s2").removeEventListener(MouseEvent.MOUSE_UP, playS23);
		((MovieClip)MainMC.getChildByName("btn_x")).getChildByName<MovieClip>("s3").removeEventListener(MouseEvent.MOUSE_UP, playS24);
	}

	/// <summary>
	/// Runs when a menu transition finishes and reads accion, which is set elsewhere, to pick the
	/// next screen. Values outside 0 to 6 leave the timeline where it is.
	/// </summary>
	private void finMain(CEvent e)
	{
		switch (accion)
		{
				// 0 returns to the main menu.
				case 0:
						MainMC.gotoAndStop("mainINI");
				break;
				// 1 opens difficulty selection. tipoPlay is stored in staticVars, so it outlives
				// this frame change.
				case 1:
						staticVars.tipoPlay = "play";
						MainMC.gotoAndStop("dificultadINI");
				break;
				// 2 opens the store frame.
				case 2:
						MainMC.gotoAndStop("storeIni");
				break;
				// 3 is accepted but does nothing.
				case 3:
				break;
				// 4 opens the score screen.
				case 4:
						MainMC.gotoAndStop("scoreINI");
				break;
				// 5 opens the world map.
				case 5:
						MainMC.gotoAndStop("wmapINI");
				break;
				// 6 leaves the menu for gameplay. MainMC is taken off the stage, jugando is
				// raised, the loading picture and tip meshes are made visible, and the
				// GuitarraControl scene is loaded in place of the current one.
				case 6:
						stage.removeChild(MainMC);
						staticVars.jugando = true;
						GameObject.Find("fotoLoading").GetComponent<MeshRenderer>().enabled = true;
						GameObject.Find("tip").GetComponent<MeshRenderer>().enabled = true;	
						Application.LoadLevel("GuitarraControl");
				break;
		}
	}
	
	/// <summary>
	/// Detaches the main-menu listeners and clears eventosAgregados. Clearing the flag lets the
	/// next screen's guarded setup, such as poneStatsWmap, run again.
	/// </summary>
	private void removerEventos()
	{
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		// Each menu button loses the same handler it was given. The fb button has both of its
		// possible handlers removed.
		this.newGame.removeEventListener(MouseEvent.MOUSE_UP, NewGame);
		this.about.removeEventListener(MouseEvent.MOUSE_UP, About);
		this.ranking.removeEventListener(MouseEvent.MOUSE_UP, rank);
		this.Store.removeEventListener(MouseEvent.MOUSE_UP, store);
		((MovieClip)MainMC.getChildByName("fb")).removeEventListener(MouseEvent.MOUSE_UP, fbInviteFriends);
		((MovieClip)MainMC.getChildByName("fb")).removeEventListener(MouseEvent.MOUSE_UP, fbConnect);
		((MovieClip)MainMC.getChildByName("gc")).removeEventListener(MouseEvent.MOUSE_UP, abreGC);
		// Resetting the flag is the last step, after every listener is gone.
		eventosAgregados = false;
	}
	
	/// <summary>
	/// Same pattern for the difficulty screen: sound, then its four buttons, then the flag.
	/// </summary>
	private void removerEventosDificultad()
	{
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		this.easy.removeEventListener(MouseEvent.MOUSE_UP, dificultadEasy);
		this.medium.removeEventListener(MouseEvent.MOUSE_UP, dificultadMedium);
		this.hard.removeEventListener(MouseEvent.MOUSE_UP, dificultadHard);
		this.back.removeEventListener(MouseEvent.MOUSE_UP, dificultadBack);
		// Cleared so whatever screen follows can attach its own listeners.
		eventosAgregados = false;
	}
	
	/// <summary>
	/// Store shortcut from the world map.
	/// </summary>
	private void irStoreWmap(CEvent e)
	{
		// irAcomprarCoins is set before store runs, so store can read it.
		irAcomprarCoins = 2;
		// store is called directly with a null event instead of from a click.
		store(null);
	}
}
