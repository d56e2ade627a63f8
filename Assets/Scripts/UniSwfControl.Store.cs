/*
 * Store screen logic for a Flash-style UI driven through the pumpkin display library, paired with
 * 3D preview objects found by name in the scene. rellenaStore runs its setup once, behind the
 * eventosAgregados flag: it sets labels, wires the buttons and opens a first category chosen from
 * irAcomprarCoins. cambiarItem shows the chosen item in the current category (tiposhop): it hides
 * the previous preview, shows the new one and sets the buy button from the purchase state kept in
 * PlayerPrefs. mandarInap handles the confirm action of the faltanCoins panel, acting on the code
 * in elpackqueSirve.
 */
using System;

using UnityEngine;
using pumpkin.display;
using pumpkin.events;
using pumpkin.text;

public partial class UniSwfControl : MonoBehaviour {
	
	/// <summary>
	/// Selects item i of the current category; i indexes both the Textos tables and the scene
	/// object names, so it must be valid for both.
	/// </summary>
	void cambiarItem(int i){
		// Each category fills the name and description fields from column 0 and column 1 of its
		// own Textos table.
		switch(tiposhop){
		case 1:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("nombreItem").getChildByName<TextField>("texto").text = Textos.consumibles[i,0];
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.consumibles[i,1];
			break;
		case 2:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("nombreItem").getChildByName<TextField>("texto").text = Textos.guitarras[i,0];
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.guitarras[i,1];
			break;
		case 3:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("nombreItem").getChildByName<TextField>("texto").text = Textos.trajes[i,0];
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.trajes[i,1];
			break;
		case 4:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("nombreItem").getChildByName<TextField>("texto").text = Textos.stages[i,0];
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.stages[i,1];
			break;
		case 5:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("nombreItem").getChildByName<TextField>("texto").text = Textos.mascoins[i,0];
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.mascoins[i,1];
			break;
		}	
		
		// Hides the previous preview before elActualA is overwritten further down. elActualA holds
		// either a "shopNitemM" name or, for suits, a bare index, so "shop2" is tested before the
		// more general "shop"; in the reverse order guitars would take the Box071/carasITEM
		// branch.
		if(elActualA.Contains("shop2"))
			GameObject.Find(elActualA).transform.renderer.enabled = false;
		else if(elActualA.Contains("shop")){
			GameObject.Find(elActualA).transform.Find("Box071").transform.renderer.enabled = false;
			GameObject.Find(elActualA).transform.Find("carasITEM").transform.renderer.enabled = false;
		}else{
			// A bare index such as "4" gives "piel4shop", plus the equipped guitar's object for
			// that suit.
			GameObject.Find("piel"+elActualA+"shop").transform.renderer.enabled = false;
			GameObject.Find(staticVars.guitarraEquipada+"shop"+elActualA).transform.renderer.enabled = false;	
		}
		
		// Categories 1, 4 and 5 show the two child meshes, category 2 shows the object itself, and
		// category 3 shows the skin along with the equipped guitar.
		if(tiposhop !=2 && tiposhop!=3 ){
			GameObject.Find("shop"+tiposhop+"item"+i).transform.Find("Box071").transform.renderer.enabled = true;
			GameObject.Find("shop"+tiposhop+"item"+i).transform.Find("carasITEM").transform.renderer.enabled = true;
		}else if( tiposhop != 3)
			GameObject.Find("shop"+tiposhop+"item"+i).transform.renderer.enabled = true;
		else{
			// For suits, ElSkinActual is repointed to the chosen skin, so other code that uses it
			// works on this suit.
			ElSkinActual= GameObject.Find("piel"+i).transform;
			GameObject.Find("piel"+i+"shop").transform.renderer.enabled = true;
			GameObject.Find(staticVars.guitarraEquipada+"shop"+i).transform.renderer.enabled = true;
		}
		
		// Stores the key for the next deselect. For tiposhop 2, i 7 it becomes "shop2item7"; for
		// suits it is replaced by the bare index, e.g. "7", which reaches the final else branch
		// above.
		elActualA = "shop"+tiposhop+"item"+i;
		
		if(tiposhop ==3)
			elActualA = i+"";
		
		elItem=i;
		MainMC.getChildByName<MovieClip>("buyItem").visible=true;
		
		// The same "shopNitemM" key marks a purchase when its stored string is "COMPRADO". An
		// owned item shows EQUIP and no price.
		if( PlayerPrefs.GetString("shop"+tiposhop+"item"+i) == "COMPRADO"){
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("precioItem").getChildByName<TextField>("texto").text = string.Empty;
			MainMC.getChildByName<MovieClip>("buyItem").getChildByName<TextField>("texto").text = Textos.EQUIP;
			
			// The button is hidden when the guitar or suit is already equipped, and for every
			// owned stage (category 4).
			if( (tiposhop == 2 && i == staticVars.guitarraEquipada) || (tiposhop == 3 &&i == staticVars.traje) || tiposhop == 4 ){
				MainMC.getChildByName<MovieClip>("buyItem").visible=false;
			}
		}
		else{
			// For items not owned, the price comes from precios_store indexed by category and
			// item, e.g. [2,7] for the example above.
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("precioItem").getChildByName<TextField>("texto").text = staticVars.precios_store[tiposhop,elItem]+"";	
			MainMC.getChildByName<MovieClip>("buyItem").getChildByName<TextField>("texto").text = Textos.GET;
		}
	}
	
	
	
	/// <summary>
	/// Guarded by eventosAgregados, so the listeners are added only once even if this is called
	/// again.
	/// </summary>
	void rellenaStore(){
		if( ! eventosAgregados ){
			enStore=true;
			
			MainMC.getChildByName<MovieClip>("btn_11").getChildByName<TextField>("texto").text = Textos.SHOP;
			MainMC.getChildByName<MovieClip>("buyItem").getChildByName<TextField>("texto").text = Textos.GET;
			MainMC.getChildByName<MovieClip>("btn_x2").getChildByName<TextField>("texto").text = Textos.BACK;
			
			MainMC.getChildByName<MovieClip>("btn_x2").addEventListener(MouseEvent.MOUSE_UP,volverStore);
			
			// Dragging the item strip starts on MOUSE_DOWN on "items". The matching MOUSE_UP is
			// caught on MainMC so the drag also ends when the pointer is released outside the
			// strip.
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").addEventListener(MouseEvent.MOUSE_DOWN, bajaMouse);
			
			MainMC.addEventListener(MouseEvent.MOUSE_UP, subeMouse);
			
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat1").addEventListener(MouseEvent.MOUSE_UP,compraU1);
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat2").addEventListener(MouseEvent.MOUSE_UP,compraU2);
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat3").addEventListener(MouseEvent.MOUSE_UP,compraU3);
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat4").addEventListener(MouseEvent.MOUSE_UP,compraU4);
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat5").addEventListener(MouseEvent.MOUSE_UP,compraU5);
			
			MainMC.getChildByName<MovieClip>("buyItem").addEventListener(MouseEvent.MOUSE_UP,comprarItem);
			
			
			
			// Each of the fourteen item clips has its own centring handler for MOUSE_UP.
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item1").addEventListener(MouseEvent.MOUSE_UP,centrarItem1);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item2").addEventListener(MouseEvent.MOUSE_UP,centrarItem2);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item3").addEventListener(MouseEvent.MOUSE_UP,centrarItem3);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item4").addEventListener(MouseEvent.MOUSE_UP,centrarItem4);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item5").addEventListener(MouseEvent.MOUSE_UP,centrarItem5);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item6").addEventListener(MouseEvent.MOUSE_UP,centrarItem6);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item7").addEventListener(MouseEvent.MOUSE_UP,centrarItem7);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item8").addEventListener(MouseEvent.MOUSE_UP,centrarItem8);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item9").addEventListener(MouseEvent.MOUSE_UP,centrarItem9);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item10").addEventListener(MouseEvent.MOUSE_UP,centrarItem10);	
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item11").addEventListener(MouseEvent.MOUSE_UP,centrarItem11);		
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item12").addEventListener(MouseEvent.MOUSE_UP,centrarItem12);		
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item13").addEventListener(MouseEvent.MOUSE_UP,centrarItem13);		
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item14").addEventListener(MouseEvent.MOUSE_UP,centrarItem14);		
			
			updateitemsStore("upgradesd");
			
			
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").getChildByName<TextField>("texto").text = Textos.CANCEL;
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").getChildByName<TextField>("texto").text = Textos.OK;
			
			// The faltanCoins panel starts hidden at x -800. The other handlers switch between
			// this state and visible at x 0.
			MainMC.getChildByName<MovieClip>("faltanCoins").visible = false;
			MainMC.getChildByName<MovieClip>("faltanCoins").x = -800;
			
			eventosAgregados = true;
			
			
			// Hides the preview shown outside the store, i.e. the current skin and the guitar
			// object for the equipped guitar and suit, before a category preview appears.
			ElSkinActual.transform.renderer.enabled = false;
			GameObject.Find(staticVars.guitarraEquipada+"s"+staticVars.traje).transform.renderer.enabled = false;
			
			// irAcomprarCoins picks the opening category: 1 opens category 5, 2 opens 4, 3 opens
			// 3, and any other value opens 1. It is then reset to 0, so later openings default to
			// category 1.
			if(irAcomprarCoins ==1){
				tiposhop = 5;
				mostrarStore(5);
			}else if(irAcomprarCoins ==2){
				tiposhop = 4;
				mostrarStore(4);
			}else if(irAcomprarCoins ==3){
				tiposhop = 3;
				mostrarStore(3);
			}else{
				tiposhop = 1;
				mostrarStore(1);
			}
			
			irAcomprarCoins = 0;
			
	        MainMC.play();
		}
	}
	
	/// <summary>
	/// Branches on elpackqueSirve: -1 only closes the panel, -2 returns to the store, -3 resets
	/// progress, -20 quits, and any other value starts a purchase request.
	/// </summary>
	private void mandarInap(CEvent e){
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		
		if(elpackqueSirve == -1){
			MainMC.getChildByName<MovieClip>("faltanCoins").visible = false;
			MainMC.getChildByName<MovieClip>("faltanCoins").x = -800;
		}else if(elpackqueSirve == -2){
			MainMC.getChildByName<MovieClip>("faltanCoins").visible = false;
			MainMC.getChildByName<MovieClip>("faltanCoins").x = -800;
			// Sets irAcomprarCoins to 3, so the next run of rellenaStore's setup opens category 3.
			// It also switches to the shop camera and starts the ExtraShop idle animation.
			MainMC.gotoAndStop("storeIni");
			irAcomprarCoins = 3;
			
			GameObject.Find("CamaraShop").transform.camera.enabled=true;
			GameObject.Find("CamaraBackground").transform.camera.enabled=false;
			GameObject.Find("ExtraShop").animation.Play("idle");
			
		}else if(elpackqueSirve == -3){
			MainMC.getChildByName<MovieClip>("faltanCoins").visible = false;
			MainMC.getChildByName<MovieClip>("faltanCoins").x = -800;
			
			// Clears the total score, then for worlds 1 to 3 and levels 1 to 24 zeroes keys such
			// as "2ScoreS5" and "2EstrellasS5", along with the seven per-world video flags.
			PlayerPrefs.SetInt("scoreTotal",0);
			for(int mundo=1;mundo<=3;mundo++){
				for(int nivelit=1;nivelit<=24;nivelit++){
					PlayerPrefs.SetInt(mundo+"ScoreS"+nivelit,0);
					PlayerPrefs.SetInt(mundo+"EstrellasS"+nivelit,0);
				}
				
				PlayerPrefs.SetInt(mundo+"VIDEO1MOSTRADO",0);
				PlayerPrefs.SetInt(mundo+"VIDEO2MOSTRADO",0);
				PlayerPrefs.SetInt(mundo+"VIDEO3MOSTRADO",0);
				PlayerPrefs.SetInt(mundo+"VIDEO4MOSTRADO",0);
				PlayerPrefs.SetInt(mundo+"VIDEO5MOSTRADO",0);
				PlayerPrefs.SetInt(mundo+"VIDEO6MOSTRADO",0);
				PlayerPrefs.SetInt(mundo+"VIDEO7MOSTRADO",0);
			}	
		}else if(elpackqueSirve == -20){
			Application.Quit();
		}else{
			// Shows only the connecting message and hides cancel and ok while the request is made.
			// Nothing here closes the panel again.
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = false;
			
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = false;
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = false;
			
			MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
			MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
			
			MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.CONECTING_APPSTORE;
			
			//Aqui iria lo de los inap store android
			switch(elpackqueSirve){
			case 0:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack1");
				break;
			case 1:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack2");
				break;
			case 2:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack3");
				break;
			case 3:
				print("LLAMANDO COUNSPACK 4");
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack4");
				break;
			case 4:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack5");
				break;
			case 5:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack6");
				break;
			case 6:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.worldmoon");
				break;
			case 7:
				IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.worldmountains");
				break;
			}
		}
	}
	
	/// <summary>
	/// Dismisses the panel by the same hide-and-move pair used elsewhere, after playing the select
	/// sound.
	/// </summary>
	private void ocultarFaltanCoins(CEvent e){
		GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
		print("ME LLAMARON!!");
		MainMC.getChildByName<MovieClip>("faltanCoins").visible = false;
		MainMC.getChildByName<MovieClip>("faltanCoins").x = -800;
	}
	
	
}
