/*
 * Runs an in-game store built on a SWF display tree. The tab handlers store the chosen category in
 * tiposhop, and mostrarStore resets and configures the "laStore" clip for that category.
 * comprarItem then acts on tiposhop together with the selected index elItem. Coin balance, owned
 * items (string keys "shopNitemM" set to "COMPRADO"), upgrade counters and the equipped guitar and
 * costume are all kept in PlayerPrefs. Coin packs hand off to mandarInap through elpackqueSirve.
 * Every click handler does nothing while mouseDown is true.
 */
using UnityEngine;
using pumpkin.events;
using pumpkin.display;
using pumpkin.text;
public partial class UniSwfControl : MonoBehaviour {
	

	/// <summary>
	/// Builds the view for one category in two stages. It first puts every slot and tab back to a
	/// neutral state, then per category it marks the tab with frame 2, hides unused slots, sets the
	/// scroll limit minX relative to maxX, positions the items row and calls cambiarItem. Slots are
	/// spaced 113 units apart.
	/// </summary>
	private void mostrarStore(int nveces){
	// This reset is needed because the previous category may have hidden slots or left one on
	// frame 2 as owned or equipped. Without it, that state would carry over into the new category.
	for(int q=1;q<=14;q++){
		MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+q).visible=true;
		MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+q).gotoAndStop(1);
			}
	for(int s=1;s<=5;s++){
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat"+s).gotoAndStop(1);
			}
	MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("precioDolar").visible=false;
	switch(nveces){
		
	case 1:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat1").gotoAndStop(2);
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item13").visible=false;
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item14").visible=false;
			// Upgrades show 12 slots, so the scroll limit is 1243 = 113×11. The row starts at slot
			// index 6, since 678 = 113×6, and that matches the cambiarItem(6) call below.
			minX=maxX-1243;
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x=maxX-678;
			cambiarItem(6);
			// Categories use consecutive Icon frame ranges: 1–12 here, 13–26 for guitars, 27–30,
			// 31–32 and 33–39 for the later tabs.
			for(int w=1;w<=12;w++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+w).getChildByName<MovieClip>("Icon").gotoAndStop(w);
				
				}
			break;
	case 2:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat2").gotoAndStop(2);
			// guitarraEquipada is zero-based while slot names start at 1, hence the +1. Frame 2
			// marks the equipped guitar.
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(staticVars.guitarraEquipada+1)).gotoAndStop(2);
			// All 14 slots are used here, so the limit is 1469 = 113×13.
			minX=maxX-1469;
			// Scrolls so the equipped guitar is the selected position. For example,
			// guitarraEquipada = 4 gives x = maxX − 452.
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x=maxX-113*staticVars.guitarraEquipada;
			cambiarItem(staticVars.guitarraEquipada);
			for(int w=1;w<=14;w++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+w).getChildByName<MovieClip>("Icon").gotoAndStop(w+12);
				
				}
			break;
	case 3:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat3").gotoAndStop(2);
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(staticVars.traje+1)).gotoAndStop(2);
			// Only slots 1–4 remain visible, which gives the limit of 113×3 below.
			for(int q=5;q<=14;q++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+q).visible=false;
				}
			minX=maxX-113*3;
			for(int w=1;w<=4;w++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+w).getChildByName<MovieClip>("Icon").gotoAndStop(w+26);}
			// When irAcomprarCoins is 3, the view scrolls to slot index 3 instead of the equipped
			// costume.
			if(irAcomprarCoins==3){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x=maxX-113*3;
				cambiarItem(3);

				
				}
			else{
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x=maxX-113*staticVars.traje;
				cambiarItem(staticVars.traje);
				
				
				}
			break;	
	case 4:
			// precioDolar is shown only for categories 4 and 5; every call hides it first.
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("precioDolar").visible=true;
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat4").gotoAndStop(2);
			// Only two slots remain. Each one shows frame 2 when its PlayerPrefs key says it was
			// already bought.
			for(int q=3;q<=14;q++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+q).visible=false;
				}
			minX=maxX-113*1;
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x=maxX+0;
			cambiarItem(0);
			if(PlayerPrefs.GetString("shop4item0")=="COMPRADO"){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item1").gotoAndStop(2);
				
				}
			if(PlayerPrefs.GetString("shop4item1")=="COMPRADO"){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item2").gotoAndStop(2);
				
				}
				for(int w=1;w<=2;w++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+w).getChildByName<MovieClip>("Icon").gotoAndStop(w+30);}
			break;	
	case 5:
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("precioDolar").visible=true;
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("cat5").gotoAndStop(2);
			// Seven slots remain, giving a limit of 678 = 113×6. The start position is slot index
			// 2, since 226 = 113×2.
			for(int q=8;q<=14;q++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+q).visible=false;
				}
				for(int w=1;w<=7;w++){
				MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+w).getChildByName<MovieClip>("Icon").gotoAndStop(w+32);}
			minX=maxX-678;
			MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x=maxX-226;
			cambiarItem(2);
			break;		
	}
}

/// <summary>
/// Each tab handler plays the select sound, records its category in tiposhop so that comprarItem
/// knows which branch to take, and then rebuilds the view.
/// </summary>
private void compraU1(CEvent e){if(mouseDown==false){GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
			tiposhop=1;
			mostrarStore(1);
		}}
private void compraU2(CEvent e){if(mouseDown==false){GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
			tiposhop=2;
			mostrarStore(2);
		}}
private void compraU3(CEvent e){if(mouseDown==false){GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
			tiposhop=3;
			mostrarStore(3);
		}}
private void compraU4(CEvent e){if(mouseDown==false){GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
			tiposhop=4;
			mostrarStore(4);
		}}
private void compraU5(CEvent e){if(mouseDown==false){GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
			tiposhop=5;
			mostrarStore(5);
		}}

/// <summary>
/// Acts on the current tiposhop and elItem. After any branch it refreshes the selection, the coin
/// counter and the item list.
/// </summary>
private void comprarItem(CEvent e){
	
	          if(mouseDown==false){
						switch(tiposhop){
							case 1://upgrades
							// The price comes from precios_store[tiposhop, elItem], cast to int. A
							// purchase goes through when the balance minus the price is at least
							// 0. For example, 100 coins and a price of 100 passes and leaves 0.
							if(PlayerPrefs.GetInt("COINS")-(int)staticVars.precios_store[tiposhop,elItem]>=0){
							GameObject.Find("BuySound").GetComponent<AudioSource>().Play();
							// Items come in pairs per upgrade: even indices add 1 and odd indices
							// add 3 to the same counter. The pairs map to pua1, pua2,
							// amplificador1, amplificador2, pedal1 and pedal2, and each new value
							// is saved at once.
							switch(elItem){
							case 0://PUA 1 
								staticVars.pua1++;
								PlayerPrefs.SetInt("pua1",staticVars.pua1);
								break;
							case 1:
								staticVars.pua1+=3;
								PlayerPrefs.SetInt("pua1",staticVars.pua1);
								break;
							case 2:
								staticVars.pua2++;
								PlayerPrefs.SetInt("pua2",staticVars.pua2);
								break;
							case 3:
								staticVars.pua2+=3;
								PlayerPrefs.SetInt("pua2",staticVars.pua2);
								break;
							case 4:
								staticVars.amplificador1++;
								PlayerPrefs.SetInt("amplificador1",staticVars.amplificador1);
								break;
							case 5:
								staticVars.amplificador1+=3;
								PlayerPrefs.SetInt("amplificador1",staticVars.amplificador1);
								break;
							case 6:
								staticVars.amplificador2++;
								PlayerPrefs.SetInt("amplificador2",staticVars.amplificador2);
								break;
							case 7:
								staticVars.amplificador2+=3;
								PlayerPrefs.SetInt("amplificador2",staticVars.amplificador2);
								break;
							case 8:
								staticVars.pedal1++;
								PlayerPrefs.SetInt("pedal1",staticVars.pedal1);
								break;
							case 9:
								staticVars.pedal1+=3;
								PlayerPrefs.SetInt("pedal1",staticVars.pedal1);
								break;
							case 10:
								staticVars.pedal2++;
								PlayerPrefs.SetInt("pedal2",staticVars.pedal2);
								break;
							case 11:
								staticVars.pedal2+=3;
								PlayerPrefs.SetInt("pedal2",staticVars.pedal2);
								break;
						}
						// The charge is applied after the counter change by reading the saved
						// balance again.
						PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")-(int)staticVars.precios_store[tiposhop,elItem]);
						}
						else{
							// When the player cannot afford the item, mensajeCoins receives the
							// price and nothing is changed.
							mensajeCoins((int)staticVars.precios_store[tiposhop,elItem]);
							
							}
							break;
							case 2://guitarras
							// A guitar not yet owned is bought and equipped in one step. An owned
							// guitar is only equipped, with no charge and a different sound.
							if(PlayerPrefs.GetString("shop"+tiposhop+"item"+elItem)!="COMPRADO"){
								if(PlayerPrefs.GetInt("COINS")-(int)staticVars.precios_store[tiposhop,elItem]>=0){
									GameObject.Find("BuySound").GetComponent<AudioSource>().Play();
									PlayerPrefs.SetString("shop"+tiposhop+"item"+elItem,"COMPRADO");
									PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")-(int)staticVars.precios_store[tiposhop,elItem]);
									// The old equipped slot is set back to frame 1 before the new
									// one gets frame 2. If both are the same item, it still ends
									// up marked.
									MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(staticVars.guitarraEquipada+1)).gotoAndStop(1);
									MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(elItem+1)).gotoAndStop(2);
									staticVars.guitarraEquipada=elItem;
									PlayerPrefs.SetInt("guitarraEquipada",elItem);
								}
								else{
									mensajeCoins((int)staticVars.precios_store[tiposhop,elItem]);
									
									}
								
								
								}
							else{

								GameObject.Find("EquipSound").GetComponent<AudioSource>().Play();	
								
								MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(staticVars.guitarraEquipada+1)).gotoAndStop(1);
								MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(elItem+1)).gotoAndStop(2);
								staticVars.guitarraEquipada=elItem;
								PlayerPrefs.SetInt("guitarraEquipada",elItem);
								
								}
							break;
							case 3://trajes
				// Costumes follow the same buy-or-equip rules as guitars, tracked through
				// staticVars.traje and the "traje" key.
				if(PlayerPrefs.GetString("shop"+tiposhop+"item"+elItem)!="COMPRADO"){
								if(PlayerPrefs.GetInt("COINS")-(int)staticVars.precios_store[tiposhop,elItem]>=0){
									GameObject.Find("BuySound").GetComponent<AudioSource>().Play();
									PlayerPrefs.SetString("shop"+tiposhop+"item"+elItem,"COMPRADO");
									PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")-(int)staticVars.precios_store[tiposhop,elItem]);
									MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(staticVars.traje+1)).gotoAndStop(1);
									MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(elItem+1)).gotoAndStop(2);
									staticVars.traje=elItem;
									PlayerPrefs.SetInt("traje",elItem);
								}
								else{
									mensajeCoins((int)staticVars.precios_store[tiposhop,elItem]);
									
									}
								
								
								}
							else{
								GameObject.Find("EquipSound").GetComponent<AudioSource>().Play();
								MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(staticVars.traje+1)).gotoAndStop(1);
								MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item"+(elItem+1)).gotoAndStop(2);
								staticVars.traje=elItem;
								PlayerPrefs.SetInt("traje",elItem);
								
								}
							break;
							case 4://coins
				// Packs already marked as bought are ignored. Otherwise the pack number is elItem
				// + 6 (item 1 gives 7), and mandarInap is called with a null event.
				if(PlayerPrefs.GetString("shop"+tiposhop+"item"+elItem)!="COMPRADO"){
								elpackqueSirve=elItem+6;
								mandarInap(null);
								}
							break;
							case 5:
							// Items 1–6 map to packs 0–5 through elItem − 1. Item 0 opens the
							// Tapjoy offer wall instead.
							switch(elItem){
							
							
							
							case 1:
								
								elpackqueSirve=elItem-1;
								mandarInap(null);
								break;
								case 2:
								
								elpackqueSirve=elItem-1;
								mandarInap(null);
								break;
								case 3:
								
								elpackqueSirve=elItem-1;
								mandarInap(null);
								
								break;
								case 4:
								
								elpackqueSirve=elItem-1;
								mandarInap(null);
								
								break;
								case 5:
								
								elpackqueSirve=elItem-1;
								mandarInap(null);
								break;
								case 6:
								
								elpackqueSirve=elItem-1;
								mandarInap(null);
								break;
								case 0:
								GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
								TapjoyPlugin.ShowOffers();
								//execute tap joyOffers
								break;
								}
							
							
							break;
						
							
							
							
						}
						  // Runs after every category branch, including failed purchases. It shows
						  // the balance as stored in PlayerPrefs, not a cached value.
						  cambiarItem(elItem);
		MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text=PlayerPrefs.GetInt("COINS").ToString();
		updateitemsStore("upgradesd");
		
					}
		
	
	
	
	
	
	}



	
}
