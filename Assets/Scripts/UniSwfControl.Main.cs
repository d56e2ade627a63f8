/*
 * Builds the SWF-driven main menu and difficulty screen. IniciarMain and IniciarSelect look up
 * named clips inside MainMC, fill their text from Textos and attach mouse handlers once, guarded
 * by the shared eventosAgregados flag, then resume MainMC's timeline. The fb button and the
 * gc/newsf clips are configured from PlayerPrefs keys and the staticVars.XPERIA flag, so how they
 * look depends on what earlier sessions stored. Option-panel handlers change AudioListener.volume
 * in 0.1 steps and mirror it into a percent label, while resetGameplay and activaXperia reuse the
 * faltanCoins dialog and record which prompt is up in elpackqueSirve. llamaCutScene puts a
 * cut-scene SWF on the stage and swaps the music, and a frame script on its timeline later calls
 * detenerCutScene to remove it.
 */
using System;
using UnityEngine;
using pumpkin.display;
using pumpkin.events;
using pumpkin.text;
using pumpkin.swf;

public partial class UniSwfControl : MonoBehaviour
{
    private void IniciarMain()
    {
        // Listeners are added only while eventosAgregados is false; without this guard a second
        // call would register every handler again and one click would fire it twice. IniciarSelect
        // reads the same flag, so it has to be false again before either setup can run.
        if(!eventosAgregados)
        {
            // The four menu buttons are kept in fields so the listeners below can be attached to
            // the same references; each has a t1 child clip whose texto field gets the localized
            // label.
            newGame = MainMC.getChildByName<MovieClip>("btn_1");
            newGame.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.PLAY;
            about = MainMC.getChildByName<MovieClip>("btn_2");
            about.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.ABOUT;
            ranking = MainMC.getChildByName<MovieClip>("btn_3");
            ranking.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.RANK;
            Store = MainMC.getChildByName<MovieClip>("btn_4");
            Store.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.SHOP;
            #region SETUP FB
            // Three states picked from PlayerPrefs: with no facebook key the button offers a
            // connect reward of 5000; with a facebook key but no INVITEFRIENDS key it offers an
            // invite reward of 1000; with both keys the reward and coin clips are hidden and only
            // the invite label remains. Each setup attaches exactly one of fbConnect or
            // fbInviteFriends to the fb clip.
            if(!PlayerPrefs.HasKey("facebook"))
            {
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("conectate").getChildByName<TextField>("texto").text = Textos.CONNECT_AND_EARN;
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("gana").getChildByName<TextField>("texto").text = "5000";
                MainMC.getChildByName<MovieClip>("fb").addEventListener(MouseEvent.MOUSE_UP,fbConnect);
            }
            else if(!PlayerPrefs.HasKey("INVITEFRIENDS"))
            {
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("conectate").getChildByName<TextField>("texto").text = Textos.INVITE_YOUR_FRIENDS_AND_EARN;
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("gana").getChildByName<TextField>("texto").text = "1000";
                MainMC.getChildByName<MovieClip>("fb").addEventListener(MouseEvent.MOUSE_UP,fbInviteFriends);
            }
            else
            {
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("conectate").getChildByName<TextField>("texto").text = Textos.INVITE_YOUR_FRIENDS;
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("gana").visible = false;
                MainMC.getChildByName<MovieClip>("fb").getChildByName<MovieClip>("coin").visible = false;
                MainMC.getChildByName<MovieClip>("fb").addEventListener(MouseEvent.MOUSE_UP,fbInviteFriends);
            }
            #endregion
            #region SETUP XPERIA
            // When staticVars.XPERIA is false, gc is frozen with its first child hidden and the
            // xperiaxc badge inside newsf is hidden, and neither clip gets a handler.
            if(!staticVars.XPERIA)
            {
                MainMC.getChildByName<MovieClip>("gc").stop();
                MainMC.getChildByName<MovieClip>("gc").getChildAt(0).visible = false;
                MainMC.getChildByName<MovieClip>("newsf").getChildByName<MovieClip>("xperiaxc").visible = false;
            }
            else
            {
                // With the flag set, gc shows frame 2 and opens a web page on press, and newsf
                // runs activaXperia on release.
                MainMC.getChildByName<MovieClip>("gc").gotoAndStop(2);
                MainMC.getChildByName<MovieClip>("gc").addEventListener(MouseEvent.MOUSE_DOWN,XPERIAWEB);
                MainMC.getChildByName<MovieClip>("newsf").addEventListener(MouseEvent.MOUSE_UP,activaXperia);
                // activaXperia stores 1 under this key, so after the first activation the badge
                // stays hidden on later visits.
                if(PlayerPrefs.GetInt("activaXperia") == 1)
                    MainMC.getChildByName<MovieClip>("newsf").getChildByName<MovieClip>("xperiaxc").visible = false;
            }
            #endregion            
            // These newsf parts and the options panel start hidden whichever branch ran above;
            // MostrarOpciones is what makes panelOP visible again.
            MainMC.getChildByName<MovieClip>("newsf").getChildByName<MovieClip>("t1").visible = false;
            MainMC.getChildByName<MovieClip>("newsf").getChildByName<MovieClip>("back").visible = false;
            MainMC.getChildByName<MovieClip>("panelOP").visible = false;
            /*/AGREGA FUNCIONES/*/
            MainMC.getChildByName<MovieClip>("opciones").addEventListener(MouseEvent.MOUSE_DOWN,MostrarOpciones);
            MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("ok").addEventListener(MouseEvent.MOUSE_DOWN,SacarOpciones);
            MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("masvolume").addEventListener(MouseEvent.MOUSE_DOWN,subeVolumen);
            MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("menosvolume").addEventListener(MouseEvent.MOUSE_DOWN,bajaVolumen);
            MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("reset").addEventListener(MouseEvent.MOUSE_DOWN,resetGameplay);
            newGame.addEventListener(MouseEvent.MOUSE_UP, NewGame);
            about.addEventListener(MouseEvent.MOUSE_UP, About);
            ranking.addEventListener(MouseEvent.MOUSE_UP, rank);
            Store.addEventListener(MouseEvent.MOUSE_UP, store);
            eventosAgregados = true;
            MainMC.play();
        }
    }
    /// <summary>
    /// Lowers master volume by 0.1, clamps it at 0 and shows it as a rounded percent: 0.05 becomes
    /// -0.05, is clamped to 0 and the label reads 0%.
    /// </summary>
    void bajaVolumen(CEvent e)
    {        
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        AudioListener.volume-=0.1f;
        if(AudioListener.volume < 0)
            AudioListener.volume = 0;
        MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("volume").getChildByName<TextField>("texto").text = Mathf.Round(AudioListener.volume*100).ToString()+"%";
    }
    /// <summary>
    /// Mirrors bajaVolumen upward with a cap at 1: 0.95 plus 0.1 gives 1.05, clamped to 1, shown as
    /// 100%. Rounding to whole percents keeps float drift such as 0.3000001 displaying as 30%.
    /// </summary>
    void subeVolumen(CEvent e)
    {        
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        AudioListener.volume+=0.1f;
        if(AudioListener.volume > 1)
            AudioListener.volume = 1;
        MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("volume").getChildByName<TextField>("texto").text = Mathf.Round(AudioListener.volume*100).ToString()+"%";
    }
    /// <summary>
    /// Opens the shared faltanCoins dialog as a confirmation with both ok and cancel visible and an
    /// empty title; setting x to 0 is what brings the dialog on screen.
    /// </summary>
    void resetGameplay(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = "";
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = "Are you sure you want to delete your progress?";
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").getChildByName<TextField>("texto").text = Textos.OK;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").getChildByName<TextField>("texto").text = Textos.CANCEL;
        MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
        // elpackqueSirve records which prompt the shared dialog is showing; this handler stores
        // -3, while activaXperia stores -2.
        elpackqueSirve = -3;
    }
    /// <summary>
    /// Hiding panelOP and moving it to x -800 both take it off screen; MostrarOpciones undoes both
    /// steps.
    /// </summary>
    void SacarOpciones(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        MainMC.getChildByName<MovieClip>("panelOP").visible = false;
        MainMC.getChildByName<MovieClip>("panelOP").x = -800;
    }
    void MostrarOpciones(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        // The volume label is refreshed before the panel is shown, since the volume may have
        // changed since the panel was last open.
        MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("volume").getChildByName<TextField>("texto").text = Mathf.Round(AudioListener.volume*100).ToString()+"%";
        MainMC.getChildByName<MovieClip>("panelOP").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = "SETTINGS";
        MainMC.getChildByName<MovieClip>("panelOP").visible = true;
        MainMC.getChildByName<MovieClip>("panelOP").x = 0;
    }
    /// <summary>
    /// Saves the activation and marks shop3item3 as COMPRADO in PlayerPrefs at once, then calls
    /// removerEventos before showing the faltanCoins dialog with only the ok button.
    /// </summary>
    void activaXperia(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        PlayerPrefs.SetInt("activaXperia",1);
        PlayerPrefs.SetString("shop3item3","COMPRADO");
        removerEventos();
        MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = false;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = Textos.XPERIATITLE;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.XPERIADESC;
        MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").getChildByName<TextField>("texto").text = Textos.OK;
        MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
        elpackqueSirve = -2;
    }
    /*/XPERIA WEB/*/
    void XPERIAWEB(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        Application.OpenURL("http://sonymobile.com/exclusivegames");
    }
    /*/ABRE GC/*/
    void abreGC(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
    }
    /*/MOSTRAR FEED/*/
    void mostrarFeed(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
    }
    /*/FACEBOOK CONNECT/*/
    void fbConnect(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        // Login goes through the obsadexFacebook singleton; this handler leaves the fb button
        // unchanged, and its label only switches on a later IniciarMain run that finds the
        // facebook key.
        obsadexFacebook.Instance.login();
    }
    /*/INVITA AMIGOS/*/
    void fbInviteFriends(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        obsadexFacebook.Instance.inviteFriends();
    }
    /*/MUESTRA RANKING/*/
    void rank(CEvent e)
    {
        GameObject.Find("selectSound").GetComponent<AudioSource>().Play();
        // The timeline jump and removerEventos happen together, so the menu stops reacting to
        // clicks while MainMC plays on from the mainMENUstop label.
        MainMC.gotoAndPlay("mainMENUstop");
        removerEventos();
        accion=4;
    }
    /*/DETIENE SWF/*/
    void detener(CEvent e)
    {
        // Stops MainMC at its current frame; it takes a CEvent so it fits the handler signature
        // used by addEventListener and addFrameScript.
        MainMC.stop();
    }
    private void IniciarSelect()
    {
        // Shares the eventosAgregados guard with IniciarMain, so this does nothing while the flag
        // is still set from the main menu.
        if(!eventosAgregados)
        {
            easy = MainMC.getChildByName<MovieClip>("btn_5");
            easy.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.EASY;
            easy.getChildByName<MovieClip>("t2").getChildByName<TextField>("texto").text = Textos.EASY_DESC;

            medium = MainMC.getChildByName<MovieClip>("btn_6");
            medium.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.MEDIUM;
            medium.getChildByName<MovieClip>("t2").getChildByName<TextField>("texto").text = Textos.MEDIUM_DESC;

            hard = MainMC.getChildByName<MovieClip>("btn_7");
            hard.getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.HARD;
            hard.getChildByName<MovieClip>("t2").getChildByName<TextField>("texto").text = Textos.HARD_DESC;

            // Unlike the difficulty buttons, btn_8 holds its texto field directly rather than
            // inside a t1 clip.
            back = MainMC.getChildByName<MovieClip>("btn_8");
            back.getChildByName<TextField>("texto").text = Textos.BACK;

            // btn_9 only carries the DIFICULTY heading and gets no listener.
            MainMC.getChildByName<MovieClip>("btn_9").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = Textos.DIFICULTY;

            easy.addEventListener(MouseEvent.MOUSE_UP, dificultadEasy);
            medium.addEventListener(MouseEvent.MOUSE_UP, dificultadMedium);
            hard.addEventListener(MouseEvent.MOUSE_UP, dificultadHard);
            back.addEventListener(MouseEvent.MOUSE_UP, dificultadBack);
            eventosAgregados = true;
            MainMC.play();
        }
    }
    /// <summary>
    /// Stores num in currentScene and builds the asset path from it, so num 3 loads cutScene3.swf
    /// with symbol cutScene3 and expects a child clip named etapa3.
    /// </summary>
    void llamaCutScene(int num)
    {
        currentScene = num;
        cutSceneMC = new MovieClip("Menu Todo/SWF MAIN/cutScenes/cutScene"+num+".swf:cutScene"+num);
        stage.addChild(cutSceneMC);
        // The scale fits 645 units to the screen width, and y centres an 854-unit-tall clip
        // vertically: on a 1290 by 1920 screen the scale is 2, the clip is 1708 tall, and y is 960
        // - 854 = 106.
        cutSceneMC.scaleX = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645f;
        cutSceneMC.scaleY = cutSceneMC.scaleX;
        cutSceneMC.x = 0;
        cutSceneMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight()/2f - (854*cutSceneMC.scaleY)/2f;
        (cutSceneMC.getChildByName<MovieClip>("etapa"+num)).addFrameScript(240,detenerCutScene);
        // The frame script added above at frame 240 of the etapa clip calls detenerCutScene;
        // meanwhile both menu tracks stop and the cut-scene sound starts.
        GameObject.Find("LOOP MAIN MENU").GetComponent<AudioSource>().Stop();
        GameObject.Find("guitar_wank07").GetComponent<AudioSource>().Stop();
        GameObject.Find("cutSceneSound").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Restarts the menu loop and removes the parent of the clip that raised the event, which for
    /// the frame script from llamaCutScene is the cutSceneMC holding the etapa clip. The
    /// cutSceneSound source is not stopped here.
    /// </summary>
    void detenerCutScene(CEvent e)
    {
        GameObject.Find("LOOP MAIN MENU").GetComponent<AudioSource>().Play();
        stage.removeChild(((MovieClip)e.target).parent);
    }
}
