/*
 * Menu and world-map input handlers for the Flash-style UI driven through MainMC. Each handler
 * follows the same pattern: play a stop label on MainMC, detach the MOUSE_UP listeners of the
 * screen being left, and store an integer step in accion. Some handlers also set siguienteAccion,
 * mapa, or fields in staticVars. Listener removal has to match the screen the user is on, because
 * each remover only detaches its own set of buttons.
 */
using UnityEngine;

public partial class UniSwfControl : MonoBehaviour
{
	/// <summary>
	/// Plays the select sound, detaches the play handlers on stage1 to stage7 and backWmap, and
	/// then sets eventosAgregados to false.
	/// </summary>
	private void removerEventosWmap()
	{
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		
		stage1.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS1);
		stage2.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS2);
		stage3.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS3);
		stage4.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS4);
		stage5.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS5);
		stage6.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS6);
		stage7.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, playS7);
		backWmap.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, wmapBack);
		// For stage6 and stage7, irStoreWmap is removed as well as the play handler, so neither
		// handler stays attached whichever one was registered.
		stage6.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, irStoreWmap);
		stage7.removeEventListener(pumpkin.events.MouseEvent.MOUSE_UP, irStoreWmap);

		eventosAgregados = false;
	}


	/// <summary>
	/// Leaves the main menu. It plays "mainMENUstop", detaches the main-menu listeners, and sets
	/// accion to 1.
	/// </summary>
	void NewGame(pumpkin.events.CEvent e)
	{
		MainMC.gotoAndPlay("mainMENUstop");
		removerEventos();
		accion = 1;
	}

	void About(pumpkin.events.CEvent e)
	{
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		llamarAbout();
		
	}

	/// <summary>
	/// Opens the shop from whichever screen is showing. accion is always set to 2, and
	/// MainMC.currentLabel picks the cleanup and the siguienteAccion value: 1 from difficulty, 5
	/// from the world map or song list, 0 from the main menu or score. For any other label, only
	/// accion changes and the cameras stay as they are.
	/// </summary>
	void store(pumpkin.events.CEvent e)
	{
		accion = 2;
		/**DEPENDIENDO DE DONDE VENGA VUELVE PA ALLA**/
		switch(MainMC.currentLabel)
		{
			case "enDificultad":
				GameObject.Find("CamaraShop").transform.camera.enabled = true;
				GameObject.Find("CamaraBackground").transform.camera.enabled = false;
				GameObject.Find("ExtraShop").animation.Play("idle");

				removerEventosDificultad();
				MainMC.gotoAndPlay("selectStop");
				siguienteAccion = 1;
				break;
			case "enWmap":
				GameObject.Find("CamaraShop").transform.camera.enabled = true;
				GameObject.Find("CamaraBackground").transform.camera.enabled = false;
				GameObject.Find("ExtraShop").animation.Play("idle");
				
				removerEventosWmap();
				MainMC.gotoAndPlay("wmapStop");
				siguienteAccion = 5;
				break;
			// The song-list view also shows stats, so quitaStats runs before the map listeners are
			// removed.
			case "wmapSsong":
				GameObject.Find("CamaraShop").transform.camera.enabled = true;
				GameObject.Find("CamaraBackground").transform.camera.enabled = false;
				GameObject.Find("ExtraShop").animation.Play("idle");
				
				quitaStats();
				removerEventosWmap();
				MainMC.gotoAndPlay("wmapStop");
				siguienteAccion = 5;
				break;
			case "enMain":
				GameObject.Find("CamaraShop").transform.camera.enabled = true;
				GameObject.Find("CamaraBackground").transform.camera.enabled = false;
				GameObject.Find("ExtraShop").animation.Play("idle");
				
				removerEventos();
				MainMC.gotoAndPlay("mainMENUstop");
				siguienteAccion = 0;
				break;
			// The score screen does not detach listeners or animate here. It hands that work to
			// volverRank with no event.
			case "scoreStop":
				GameObject.Find("CamaraShop").transform.camera.enabled = true;
				GameObject.Find("CamaraBackground").transform.camera.enabled = false;
				GameObject.Find("ExtraShop").animation.Play("idle");
				
				volverRank(null);
				siguienteAccion = 0;
				break;
		} 
	}


	/// <summary>
	/// The easy, medium and hard handlers differ only in the value they store:
	/// staticVars.dificultad becomes 1, 2 or 3, and accion becomes 5.
	/// </summary>
	void dificultadEasy(pumpkin.events.CEvent e)
	{
		MainMC.gotoAndPlay("selectStop");
		staticVars.dificultad = 1;
		removerEventosDificultad();
		accion = 5;

	}
	
	void dificultadMedium(pumpkin.events.CEvent e)
	{
		MainMC.gotoAndPlay("selectStop");
		staticVars.dificultad = 2;
		removerEventosDificultad();
		accion = 5;
	}
	
	void dificultadHard(pumpkin.events.CEvent e)
	{
		MainMC.gotoAndPlay("selectStop");
		staticVars.dificultad = 3;
		removerEventosDificultad();
		accion = 5;
	}
	
	/// <summary>
	/// Going back leaves staticVars.dificultad unchanged and sets accion to 0.
	/// </summary>
	void dificultadBack(pumpkin.events.CEvent e)
	{
		MainMC.gotoAndPlay("selectStop");
		removerEventosDificultad();
		accion = 0;
	}


	
	/// <summary>
	/// playW1 to playW8 store mapa as 1 to 8 and stop MainMC on "wmapSsong" instead of playing it.
	/// They clear eventosAgregados without removing any listener.
	/// </summary>
	void playW1(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =1;
		eventosAgregados = false;
	}
	void playW2(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =2;
		eventosAgregados = false;
	}
	void playW3(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =3; 
		eventosAgregados = false;
	}
	void playW4(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =4;
		eventosAgregados = false;
	}
	void playW5(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa = 5;
		eventosAgregados = false;
	}
	void playW6(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =6;
		eventosAgregados = false;
	}
	void playW7(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =7;
		eventosAgregados = false;
	}
	
	void playW8(pumpkin.events.CEvent e){
		MainMC.gotoAndStop("wmapSsong");
		mapa =8;
		eventosAgregados = false;
	}
	

	/// <summary>
	/// Shared tail of every playS handler. The caller must set staticVars.numCancion first. This
	/// method sets accion to 6, removes the stats, detaches the map listeners, and plays
	/// "wmapStop".
	/// </summary>
	void PlaySong()
	{
		accion = 6;
		quitaStats();
		removerEventosWmap();
		MainMC.gotoAndPlay("wmapStop");

	}

	/// <summary>
	/// playS1 to playS24 each set numCancion to the number in their own name and then call
	/// PlaySong. For example, playS12 stores 12.
	/// </summary>
	void playS1(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 1;
		PlaySong();
	}

	void playS2(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 2;
		PlaySong();
	}
	
	void playS3(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 3;
		PlaySong();
	}
	
	void playS4(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 4;
		PlaySong();
	}
	
	void playS5(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 5;
		PlaySong();
	}
	
	void playS6(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 6;
		PlaySong();
	}
	
	void playS7(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 7;
		PlaySong();
	}
	void playS8(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 8;
		PlaySong();
	}
	void playS9(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 9;
		PlaySong();
	}
	void playS10(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 10;
		PlaySong();
	}
	void playS11(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 11;
		PlaySong();
	}
	void playS12(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 12;
		PlaySong();
	}
	void playS13(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 13;
		PlaySong();
	}
	void playS14(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 14;
		PlaySong();
	}
	void playS15(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 15;
		PlaySong();
	}
	void playS16(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 16;
		PlaySong();
	}
	void playS17(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 17;
		PlaySong();
	}
	void playS18(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 18;
		PlaySong();
	}
	void playS19(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 19;
		PlaySong();
	}
	void playS20(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 20;
		PlaySong();
	}
	void playS21(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 21;
		PlaySong();
	}
	void playS22(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 22;
		PlaySong();
	}
	void playS23(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 23;
		PlaySong();
	}
	void playS24(pumpkin.events.CEvent e)
	{
		staticVars.numCancion = 24;
		PlaySong();
	}

	/// <summary>
	/// Returns from the world map. It clears staticVars.jugando, detaches the map listeners, and
	/// sets accion to 0.
	/// </summary>
	void wmapBack(pumpkin.events.CEvent e){
		staticVars.jugando = false;
		MainMC.gotoAndPlay("wmapStop");
		removerEventosWmap();
		accion = 0;
	}
}
