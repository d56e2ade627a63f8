/*
 * Runs a store screen drawn through a SWF display tree on a Unity MonoBehaviour. updateitemsStore
 * adds up bonuses from the equipped guitar and from owned pua, amplificador and pedal items. It
 * shows the results on three panels, u1, u2 and u3, inside a named clip. volverStore leaves the
 * store: it detaches the store's mouse handlers, swaps cameras, re-enables the character renderers
 * and moves accion on to siguienteAccion. The fourteen centrarItem handlers turn clicks on item1
 * to item14 into zero-based indexes. centrarItem then sets elItem, itemCambiado and
 * cambiarItembool and moves nothing itself.
 */
using UnityEngine;
using System;
using pumpkin.swf;
using pumpkin.display;
using pumpkin.text;
using pumpkin.events;


public partial class UniSwfControl : MonoBehaviour {

	/// <summary>
	/// upgrades names a child of MainMC that must hold clips u1, u2 and u3, each with a "texto"
	/// field and a "cantidad" clip; a missing name leaves getChildByName with nothing to return and
	/// the chained calls fail. plus is a fraction shown as a percent, puntaje is whole points, and
	/// musica is seconds measured from a baseline.
	/// </summary>
	void updateitemsStore(string upgrades){
		float plus=0;
		// Starts at 10 so that only the amount above 10 is displayed, as musica-10 seconds.
		int musica=10;
		int puntaje=0;
		// Values not listed here, such as 7, 8 or 0, add nothing. Case 12 also adds 4 to musica,
		// which cases 10 and 11 do not.
		switch (staticVars.guitarraEquipada) {
		case 1://nueva G
			puntaje+=1;break;
		case 2://oro G
			puntaje+=3;break;
		case 3://devil G
			puntaje+=5;break;
		case 4://nueva P
			plus+=.10f;break;
		case 5://oro P
			plus+=.15f;break;
		case 6://devil P
			plus+=.25f;break;
		case 9://estructura strobo
			musica+=4;break;
		case 10://nueva g+p
			puntaje+=1;plus+=.10f;break;
		case 11://oro g+p
			puntaje+=3;plus+=.15f;break;
		case 12://devil g+p
			puntaje+=5;plus+=.25f;musica+=4;break;
		case 13://halo
			plus+=.5f;break;
		}
		// Owning an item adds its fixed bonus once, whatever the count: pua1 of 3 still adds only
		// 1 to puntaje.
		if (staticVars.pua1 >= 1) {
			puntaje+=1;
		}
		if (staticVars.pua2 >= 1) {
			puntaje+=3;
		}
		if (staticVars.amplificador1 >= 1) {
			plus+=.03f;
		}
		if (staticVars.amplificador2 >= 1) {
			plus+=.07f;
		}
		if (staticVars.pedal1 >= 1) {
			musica+=2;
		}
		if (staticVars.pedal2 >= 1) {
			musica+=4;
		}
		// All three panels are made visible first so that a panel hidden by an earlier call shows
		// again once it has a bonus.
		MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").visible=true;
		MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").visible=true;
		MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").visible=true;		


		if (plus == 0) {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").visible=false;
		} else {
			// Example: guitar 5 (.15) with amplificador2 (.07) gives plus .22, shown as "22%". G7
			// limits the text to seven significant digits.
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").getChildByName<TextField>("texto").text=(plus*100).ToString("G7")+"%";
		}

		if (puntaje == 0) {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").visible=false;
		} else {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").getChildByName<TextField>("texto").text=Convert.ToString(puntaje);
		}

		// musica only ever grows from 10, so exactly 10 means no bonus. Example: guitar 9 with
		// pedal1 gives 16, shown as "6s".
		if (musica <= 10) {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").visible=false;
		} else {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").getChildByName<TextField>("texto").text=Convert.ToString(musica-10)+"s";
		}

		// This second pass sums how many of each item is owned rather than their bonus values. The
		// sums go into the "cantidad" badges.
		int totalplus = 0;
		int totalpuntaje = 0;
		int totalmusica = 0;	

		// Counts below 1 are skipped, so a zero or negative count never lowers a total.
		if (staticVars.pua1 >= 1) {
			totalpuntaje+=staticVars.pua1;
		} 

		if (staticVars.pua2 >= 1) {
			totalpuntaje+=staticVars.pua2;
		} 

		if (staticVars.amplificador1 >= 1) {
			totalplus+=staticVars.amplificador1;
		} 

		if (staticVars.amplificador2 >= 1) {
			totalplus+=staticVars.amplificador2;
		} 

		if (staticVars.pedal1 >= 1) {
			totalmusica+=staticVars.pedal1;
		} 

		if (staticVars.pedal2 >= 1) {
			totalmusica+=staticVars.pedal2;
		} 

		// All badges are hidden before the totals decide which ones to show again.
		MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").getChildByName<MovieClip>("cantidad").visible=false;
		MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").getChildByName<MovieClip>("cantidad").visible=false;
		MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").getChildByName<MovieClip>("cantidad").visible=false;

		// A nonzero totalplus needs an amplificador count of at least 1, which already made plus
		// nonzero. Example badge: amplificador1=2 and amplificador2=1 show "3".
		if (totalplus != 0) {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").visible=true;
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").getChildByName<MovieClip>("cantidad").visible=true;
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u1").getChildByName<MovieClip>("cantidad").getChildByName<TextField>("texto").text=Convert.ToString(totalplus);
		}
		if (totalpuntaje != 0) {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").visible=true;
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").getChildByName<MovieClip>("cantidad").visible=true;
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u2").getChildByName<MovieClip>("cantidad").getChildByName<TextField>("texto").text=Convert.ToString(totalpuntaje);
		}
		if (totalmusica != 0) {
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").visible=true;
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").getChildByName<MovieClip>("cantidad").visible=true;
			MainMC.getChildByName<MovieClip>(upgrades).getChildByName<MovieClip>("u3").getChildByName<MovieClip>("cantidad").getChildByName<TextField>("texto").text=Convert.ToString(totalmusica);
		}	
	}

	/// <summary>
	/// Handles mouse-up on the store's close button and does nothing while mouseDown is true.
	/// enStore is cleared first.
	/// </summary>
	private void volverStore(CEvent e){
		if (!this.mouseDown) {
			this.enStore=false;
			GameObject.Find ("selectSound").GetComponent<AudioSource> ().Play ();
			// Removes every store handler: the close button, mouse-down on items, mouse-up on
			// MainMC, the five category buttons, the buy button, and the fourteen item clicks.
			// Each removal passes a new delegate for the same method.
			this.MainMC.getChildByName<MovieClip> ("btn_x2").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback (this.volverStore));
			this.MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").removeEventListener (MouseEvent.MOUSE_DOWN, new EventDispatcher.EventCallback (this.bajaMouse));
			this.MainMC.removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.subeMouse));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("cat1").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback (this.compraU1));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("cat2").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback (this.compraU2));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("cat3").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback (this.compraU3));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("cat4").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback (this.compraU4));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("cat5").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback (this.compraU5));
			this.MainMC.getChildByName<MovieClip> ("buyItem").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.comprarItem));
			
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item1").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem1));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item2").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem2));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item3").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem3));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item4").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem4));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item5").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem5));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item6").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem6));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item7").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem7));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item8").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem8));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item9").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem9));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item10").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem10));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item11").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem11));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item12").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem12));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item13").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem13));
			this.MainMC.getChildByName<MovieClip> ("laStore").getChildByName<MovieClip> ("items").getChildByName<MovieClip> ("item14").removeEventListener (MouseEvent.MOUSE_UP, new EventDispatcher.EventCallback(this.centrarItem14));
			
			// Hands rendering back from the shop camera to the background camera and returns
			// ExtraShop to its idle0 animation.
			GameObject.Find ("CamaraShop").transform.camera.enabled=false;
			GameObject.Find ("CamaraBackground").transform.camera.enabled=true;
			GameObject.Find ("ExtraShop").animation.Play ("idle0");
			// Cleared once the handlers are gone, as a record that the store's handlers are no
			// longer attached.
			this.eventosAgregados=false;
			// Plays from the storeStop label, then accion takes whatever was queued in
			// siguienteAccion.
			this.MainMC.gotoAndPlay ("storeStop");
			this.accion=this.siguienteAccion;
			
			// The skin is found as "piel" plus traje, and the guitar as guitarraEquipada + "s" +
			// traje; guitar 2 with traje 1 looks up "2s1". GameObject.Find returns null for a
			// missing name, which makes the renderer access throw.
			ElSkinActual=GameObject.Find ("piel"+staticVars.traje).transform;
			ElSkinActual.renderer.enabled=true;
			GameObject.Find (staticVars.guitarraEquipada+"s"+staticVars.traje).transform.renderer.enabled=true;
		}
	}

	/// <summary>
	/// Each handler passes its item number minus one, so item1 is index 0 and item14 is index 13.
	/// </summary>
	private void centrarItem1(CEvent e){
		this.centrarItem (0);		
	}
	private void centrarItem2(CEvent e){
		this.centrarItem (1);		
	}
	private void centrarItem3(CEvent e){
		this.centrarItem (2);		
	}
	private void centrarItem4(CEvent e){
		this.centrarItem (3);		
	}
	private void centrarItem5(CEvent e){
		this.centrarItem (4);		
	}
	private void centrarItem6(CEvent e){
		this.centrarItem (5);		
	}
	private void centrarItem7(CEvent e){
		this.centrarItem (6);		
	}
	private void centrarItem8(CEvent e){
		this.centrarItem (7);		
	}
	private void centrarItem9(CEvent e){
		this.centrarItem (8);		
	}
	private void centrarItem10(CEvent e){
		this.centrarItem (9);		
	}
	private void centrarItem11(CEvent e){
		this.centrarItem (10);		
	}
	private void centrarItem12(CEvent e){
		this.centrarItem (11);		
	}
	private void centrarItem13(CEvent e){
		this.centrarItem (12);		
	}
	private void centrarItem14(CEvent e){
		this.centrarItem (13);		
	}
	/// <summary>
	/// A click is ignored while lamovi is true or when the index is already elItem, so reselecting
	/// an item plays no sound. Otherwise the click plays the select sound and sets itemCambiado
	/// false and cambiarItembool true.
	/// </summary>
	private void centrarItem(int i){
		if(!this.lamovi)
		{
			if(i != this.elItem)
			{
				GameObject.Find ("selectSound").GetComponent<AudioSource> ().Play ();
				this.itemCambiado=false;
				this.cambiarItembool=true;
				this.elItem=i;
			}
		}
	}
}
