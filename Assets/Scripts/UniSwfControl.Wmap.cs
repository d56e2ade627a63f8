/*
 * Builds the world-map screen of a SWF-driven menu from progress saved in PlayerPrefs, and most of
 * those keys are prefixed with the current difficulty. IniciarWmap first triggers pending
 * cutscenes and grants their coin rewards. It then derives lock flags for stages 2 to 7 from
 * stored scores and shop purchases. Next it labels the stage buttons, sets their frames and wires
 * mouse-up listeners according to those flags. The eventosAgregados field lets the setup run once:
 * the method sets it true at the end and clears it only when it redirects to the "wmapSsong" frame
 * after a song.
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.events;
using pumpkin.text;

public partial class UniSwfControl : MonoBehaviour {
	
	    /// <summary>
	    /// Does nothing when eventosAgregados is already true, so repeated calls will not stack
	    /// duplicate listeners on the buttons.
	    /// </summary>
	    private void IniciarWmap() {
		// Set once a cutscene has been started in this call. The cutscene 6 and 7 blocks check it,
		// so neither of them starts when an earlier cutscene was already triggered here.
		bool video=false;
			if(eventosAgregados==false){
		
	// The value 2 marks a cutscene as already shown. Any other value, including the default 0 for
	// a missing key, triggers it.
	if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO1MOSTRADO") != 2){
		video=true;
		// The coin reward has its own marker key, so these 1000 coins are granted at most once per
		// difficulty, even if the shown marker later reads as unset.
		if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO1MOSTRADOCOINS") != 2){
			PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO1MOSTRADOCOINS",2);
			PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
		}
		// Refreshes the on-screen coin counter right away, since the reward may have changed the
		// stored total.
		MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
		PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO1MOSTRADO", 2);
		llamaCutScene(1);
	}	
		
		
		// A stage is unlocked (flag false) only when all three songs of the previous stage have a
		// nonzero stored score. For example, ScoreS1=120 and ScoreS2=0 leave s2L true, so stage 2
		// stays locked.
		if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS1")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS2")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS3")!=0){
			s2L=false;
		}else{
			s2L=true;
		}

		if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS4")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS5")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS6")!=0){
			s3L=false;
		}else{
			s3L=true;
		}

		if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS7")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS8")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS9")!=0){
			s4L=false;
		}else{
			s4L=true;
		}

		if(PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS10")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS11")!=0 && PlayerPrefs.GetInt(staticVars.dificultad+"ScoreS12")!=0){
			s5L=false;
		}else{
			s5L=true;
		}
		
		// Stages 6 and 7 unlock through a purchase rather than by score. These shop keys carry no
		// difficulty prefix, so a purchase applies to every difficulty.
		if(PlayerPrefs.GetString("shop4item0")=="COMPRADO"){
			if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO6MOSTRADO") != 2){
			if(video==false){
				video=true;
				// Here the coins are tied only to the shown marker itself, with no separate reward
				// key as in the cutscene 1 block.
				PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO6MOSTRADO", 2);
				llamaCutScene(6);
			}
			}	
			s6L = false;
		}else{
			s6L = true;
		}
		
		if(PlayerPrefs.GetString("shop4item1")=="COMPRADO"){
			if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO7MOSTRADO") != 2){
			if(video==false){
				video=true;
				PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO7MOSTRADO", 2);
				llamaCutScene(7);
			}
			}	
			s7L = false;
		}else{
			s7L = true;
		}

		// This block neither reads nor sets video, so cutscene 8 can start in the same call as
		// another cutscene.
		if(PlayerPrefs.GetString("shop4item2")=="COMPRADO"){
			if(PlayerPrefs.GetInt(staticVars.dificultad+"VIDEO8MOSTRADO") != 2){
				PlayerPrefs.SetInt("COINS",PlayerPrefs.GetInt("COINS")+1000);
				MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
				PlayerPrefs.SetInt(staticVars.dificultad+"VIDEO8MOSTRADO", 2);
				llamaCutScene(8);
			}	
			s8L = false;
		}else{
			s8L = true;
		}
		
		//----------textos
MainMC.getChildByName<MovieClip>("upgrades").getChildByName<MovieClip>("texto").getChildByName<TextField>("texto").text = Textos.UPGRADE;
MainMC.getChildByName<MovieClip>("upgrades").addEventListener (MouseEvent.MOUSE_UP, store ); 
updateitemsStore("upgrades");
// The "sNc" clip is the clickable area kept in stageN, "sN" carries the name label and state
// frame, and "sNb" is a second clip whose frame also follows the lock state. Stage 1 is always
// drawn unlocked, on frame 4 with its "b" clip on frame 2.
stage1 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s1c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s1").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[1];
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s1b").gotoAndStop(2);
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s1").gotoAndStop(4);

stage2 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s2c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s2").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[2];
// Stages 2 to 5 start in the locked look (frame 3, "b" clip on frame 1) with no listener. The
// blocks after the labels switch them to frames 4 and 2 once they are unlocked.
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s2b").gotoAndStop(1);
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s2").gotoAndStop(3);

stage3 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s3c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s3").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[3];
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s3b").gotoAndStop(1);
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s3").gotoAndStop(3);

stage4 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s4c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s4").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[4];
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s4b").gotoAndStop(1);
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s4").gotoAndStop(3);

stage5 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s5c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s5").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[5];
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s5b").gotoAndStop(1);
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s5").gotoAndStop(3);

stage6 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s6c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s6").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[6];
// Stages 6 and 7 start on frame 2 and send clicks to irStoreWmap. Once bought, that listener is
// swapped for the play handler further down.
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s6").gotoAndStop(2);
stage6.addEventListener (MouseEvent.MOUSE_UP, irStoreWmap ); 

stage7 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s7c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s7").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[7];
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s7").gotoAndStop(2);
stage7.addEventListener (MouseEvent.MOUSE_UP, irStoreWmap ); 

stage8 = MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s8c");
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s8").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.nombresStage[8];
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s8").gotoAndStop(2);
// Stage 8 gets a label and a frame, but all three of its clips are hidden and no listener is
// attached to it here.
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s8c").visible = false;
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s8").visible = false;
MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s8b").visible = false;

backWmap = MainMC.getChildByName<MovieClip>("btn_10");
backWmap.getChildByName<TextField>("texto").text=Textos.BACK;
MainMC.getChildByName<MovieClip>("btn_11").getChildByName<TextField>("texto").text=Textos.WORLD_MAP;

// Stage 1 is always playable, so its listener is attached without checking any flag.
stage1.addEventListener (MouseEvent.MOUSE_UP, playW1 );

if(s2L == false){
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s2").gotoAndStop(4);
	stage2.addEventListener (MouseEvent.MOUSE_UP, playW2 );
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s2b").gotoAndStop(2);
}
if(s3L == false){
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s3").gotoAndStop(4);
		stage3.addEventListener ( MouseEvent.MOUSE_UP, playW3 );
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s3b").gotoAndStop(2);
}
if(s4L == false){		
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s4").gotoAndStop(4);
		stage4.addEventListener ( MouseEvent.MOUSE_UP, playW4 );
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s4b").gotoAndStop(2);
}
if(s5L == false){	
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s5").gotoAndStop(4);
		stage5.addEventListener ( MouseEvent.MOUSE_UP, playW5 );
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s5b").gotoAndStop(2);
}
if(s6L == false){
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s6").gotoAndStop(4);
		stage6.addEventListener ( MouseEvent.MOUSE_UP, playW6 );
		// Removing the store listener leaves playW6 as the handler this method attached, so a
		// click on a bought stage starts it instead of also opening the store.
		stage6.removeEventListener (MouseEvent.MOUSE_UP, irStoreWmap ); 
}
if(s7L == false){
	MainMC.getChildByName<MovieClip>("btn").getChildByName<MovieClip>("s7").gotoAndStop(4);
		stage7.addEventListener ( MouseEvent.MOUSE_UP, playW7 );
		stage7.removeEventListener (MouseEvent.MOUSE_UP, irStoreWmap ); 
}

backWmap.addEventListener(MouseEvent.MOUSE_UP, wmapBack );

// Set before the post-song check below, which may clear it again.
eventosAgregados=true;
	// Starts the timeline. A redirect below replaces this with a stop on the "wmapSsong" frame.
	MainMC.play();
// After a song, numCancion is grouped in threes into mapa values 1 to 8. The redirect happens when
// any of the three songs in that group has no star key yet. For example, numCancion 5 falls in
// case 4-6, and if EstrellasS6 was never saved, mapa becomes 2.
if(staticVars.jugando==true){
	switch(staticVars.numCancion){
	case 1:case 2:case 3:
		// Uses HasKey rather than the stored value, so a saved value of 0 counts as present here,
		// whereas the unlock checks above treat a score of 0 as not played.
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS1")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS2")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS3")==false){
			mapa=1;
			// Cleared so that the next call to IniciarWmap rebuilds the labels, frames and
			// listeners.
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 4:case 5:case 6:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS4")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS5")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS6")==false){
			mapa=2;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 7:case 8:case 9:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS7")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS8")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS9")==false){
			mapa=3;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 10:case 11:case 12:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS10")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS11")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS12")==false){
			mapa=4;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 13:case 14:case 15:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS13")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS14")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS15")==false){
			mapa=5;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 16:case 17:case 18:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS16")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS17")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS18")==false){
			mapa=6;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 19:case 20:case 21:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS19")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS20")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS21")==false){
			mapa=7;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	case 22:case 23:case 24:
		if(PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS22")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS23")==false || PlayerPrefs.HasKey(staticVars.dificultad+"EstrellasS24")==false){
			mapa=8;
			eventosAgregados=false;
			MainMC.gotoAndStop("wmapSsong");
		}
		break;
	}
	
	}
	}
	}
    }
