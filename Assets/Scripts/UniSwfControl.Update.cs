/*
 * Once per frame, this code reads flags that other components set (obsadexFacebook.Instance,
 * IABAndroidEventListener.tipoIAP and TapjoyPlugin.tapPoints) and writes them into the SWF display
 * tree under MainMC and aboutMC. It then clears each flag, so each branch runs once per request.
 * It also opens a confirm dialog on Escape, runs drag, momentum and snap scrolling of the store
 * item strip, and starts the menu music loop. Last, it looks at MainMC's current frame label and
 * calls that screen's setup method, so it runs after any gotoAndStop made above.
 */
using UnityEngine;
using pumpkin.display;
using pumpkin.swf;
using pumpkin.events;
using pumpkin.text;


//METODOS QUE SE USAN EN EL FLASHCONTROL (PARA ACCEDER A LA LIBRERIA DEL SWF)
public partial class UniSwfControl : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame, and the steps run in a fixed order. Several steps reuse the
    /// faltanCoins clip as a modal dialog: its x of 0 means it is on screen.
    /// </summary>
    void Update()
    {
        // The x != 0 test keeps Escape from rebuilding the dialog while it is already shown.
        if (Input.GetKeyDown(KeyCode.Escape) && MainMC.getChildByName<MovieClip>("faltanCoins").x != 0)
        {
            // matarAbout(null) is called before the dialog is filled in. All four child clips are
            // made visible, unlike the IAP dialogs below, which hide cancel.
            matarAbout(null);
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = true;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = true;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = true;
            MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
            MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.EXIT_DESC;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = Textos.EXIT_TITLE;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").getChildByName<TextField>("texto").text = Textos.CANCEL;
            MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").getChildByName<TextField>("texto").text = Textos.OK;
            // Stores -20 in elpackqueSirve. The IAP branches below compare this field with 6 and 7
            // and set it back to -1.
            elpackqueSirve = -20;
        }
        // peticionLike1, peticionLike2 and peticionLike3 each drive one button row (p1, p2 and p3)
        // in the same way. State 1 shows Textos.DONE at frame 3. State 2 puts the coin label back,
        // goes to frame 1 and attaches the click handler again. State 4 opens the row's URL.
        // States 1 and 2 reset the flag to 0 so the UI work happens once.
        if (obsadexFacebook.Instance.peticionLike1 == 1)
        {
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.DONE;
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").gotoAndStop(3);
            obsadexFacebook.Instance.peticionLike1 = 0;
        }
        else if (obsadexFacebook.Instance.peticionLike1 == 2)
        {
            // The coin label here is fixed text: 1000 for p1 and 3000 for p2 and p3. It is not
            // read from any variable.
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = "1000";
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").gotoAndStop(1);
            // The listener goes on both barraMC and coinsMC, so a click on either calls likeSanta.
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("barraMC").addEventListener(MouseEvent.MOUSE_UP, likeSanta);
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p1").getChildByName<MovieClip>("coinsMC").addEventListener(MouseEvent.MOUSE_UP, likeSanta);
            obsadexFacebook.Instance.peticionLike1 = 0;
        }
        else if (obsadexFacebook.Instance.peticionLike1 == 4)
        {
            // The flag is set to -1 before Application.OpenURL, so the URL opens only once even
            // though Update keeps polling.
            obsadexFacebook.Instance.peticionLike1 = -1;
            Application.OpenURL(santaUrl);
        }

        // Same three-state handling as p1, for row p2 with likeObsadex and obsadexUrl.
        if (obsadexFacebook.Instance.peticionLike2 == 1)
        {
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.DONE;
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").gotoAndStop(3);
            obsadexFacebook.Instance.peticionLike2 = 0;
        }
        else if (obsadexFacebook.Instance.peticionLike2 == 2)
        {
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = "3000";
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").gotoAndStop(1);
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("barraMC").addEventListener(MouseEvent.MOUSE_UP, likeObsadex);
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p2").getChildByName<MovieClip>("coinsMC").addEventListener(MouseEvent.MOUSE_UP, likeObsadex);
            obsadexFacebook.Instance.peticionLike2 = 0;
        }
        else if (obsadexFacebook.Instance.peticionLike2 == 4)
        {
            obsadexFacebook.Instance.peticionLike2 = -1;
            Application.OpenURL(obsadexUrl);
        }

        // Same three-state handling as p1, for row p3 with likeZennetro and zennetroUrl.
        if (obsadexFacebook.Instance.peticionLike3 == 1)
        {
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = Textos.DONE;
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").gotoAndStop(3);
            obsadexFacebook.Instance.peticionLike3 = 0;
        }
        else if (obsadexFacebook.Instance.peticionLike3 == 2)
        {
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").getChildByName<TextField>("texto").text = "3000";
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").gotoAndStop(1);
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("barraMC").addEventListener(MouseEvent.MOUSE_UP, likeZennetro);
            aboutMC.getChildByName<MovieClip>("aboutAux").getChildByName<MovieClip>("botones").getChildByName<MovieClip>("p3").getChildByName<MovieClip>("coinsMC").addEventListener(MouseEvent.MOUSE_UP, likeZennetro);
            obsadexFacebook.Instance.peticionLike3 = 0;
        }
        else if (obsadexFacebook.Instance.peticionLike3 == 4)
        {
            obsadexFacebook.Instance.peticionLike3 = -1;
            Application.OpenURL(zennetroUrl);
        }

        // The coin counter is refreshed from PlayerPrefs first. Then the reload either refetches
        // the ranking or, on the main screen, jumps back to the main setup label.
        if (obsadexFacebook.Instance.recargar == true)
        {
            obsadexFacebook.Instance.recargar = false;
            MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();

            //Si ha cambiado su nombre de usuario o quiere recargar a posta
            if (enranking)
            {
                // Row U1 shows Textos.LOADING and an empty score until getScores completes and
                // sets devuelto, which the block below handles.
                MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U1").getChildByName<MovieClip>("nombreUsuario").getChildByName<TextField>("texto").text = Textos.LOADING;
                MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U1").getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = "";
                obsadexFacebook.Instance.getScores();
            }
            else if (MainMC.currentLabel == "enMain")
            {
                // Events are removed before gotoAndStop("mainINI"), and the closing switch calls
                // IniciarMain for that label.
                removerEventos();
                MainMC.gotoAndStop("mainINI");
            }
        }

        // The flag is cleared only while the ranking is shown. Outside it, nologeado stays set and
        // shows its message the next time enranking is true.
        if (obsadexFacebook.Instance.nologeado && enranking)
        {
            obsadexFacebook.Instance.nologeado = false;
            MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U1").getChildByName<MovieClip>("nombreUsuario").getChildByName<TextField>("texto").text = Textos.SIN_FACEBOOKA;
            MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U1").getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = Textos.SIN_FACEBOOKB;
        }

        if (enranking && obsadexFacebook.Instance.devuelto)
        {
            obsadexFacebook.Instance.devuelto = false;
            // Fills rows U1 to U8 from rankingData row i-1. Column 2 goes to lugar, column 0 to
            // nombreUsuario and column 1 to score. rankingData must therefore hold at least 8 rows
            // and 3 columns.
            for (int i = 1; i <= 8; i++)
            {
                MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U" + i).getChildByName<MovieClip>("lugar").getChildByName<TextField>("texto").text = obsadexFacebook.Instance.rankingData[i - 1, 2];
                MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U" + i).getChildByName<MovieClip>("nombreUsuario").getChildByName<TextField>("texto").text = obsadexFacebook.Instance.rankingData[i - 1, 0];
                MainMC.getChildByName<MovieClip>("scoreList").getChildByName<MovieClip>("U" + i).getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = obsadexFacebook.Instance.rankingData[i - 1, 1];
            }
        }

        // tipoIAP is read as a one-shot code, and every branch resets it to -1. Code 0 only
        // refreshes the coin counter. Code -3 and code -2 also show the success or failure dialog.
        if (IABAndroidEventListener.tipoIAP == 0)
        {
            MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
            IABAndroidEventListener.tipoIAP = -1;
        }
        else if (IABAndroidEventListener.tipoIAP == -3)
        {
            MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();

            // The dialog is built only when enStore is true, but tipoIAP is reset either way. A
            // result that arrives outside the store therefore updates only the coin counter.
            if (enStore)
            {
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = true;
                // cancel is hidden, so ok is the only visible button on this result dialog.
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = false;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.APP_SUCCESS_DESC;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = Textos.APP_SUCCESS_TITLE;

                // elpackqueSirve 6 moves store item1 to frame 2, and 7 moves item2. Any other
                // value, such as -1 or -20, leaves both items unchanged.
                if (elpackqueSirve == 6)
                    MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item1").gotoAndStop(2);
                else if (elpackqueSirve == 7)
                    MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").getChildByName<MovieClip>("item2").gotoAndStop(2);

                elpackqueSirve = -1;
                // cambiarItem(elItem) runs after the item frame change, so the selected item is
                // refreshed with the new state.
                cambiarItem(elItem);
            }
            IABAndroidEventListener.tipoIAP = -1;
        }
        else if (IABAndroidEventListener.tipoIAP == -2)
        {
            MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();

            if (enStore)
            {
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("cancel").visible = false;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("ok").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").visible = true;
                MainMC.getChildByName<MovieClip>("faltanCoins").x = 0;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("descripcionItem").getChildByName<TextField>("texto").text = Textos.APP_FAIL_DESC;
                MainMC.getChildByName<MovieClip>("faltanCoins").getChildByName<MovieClip>("tituloItem").getChildByName<TextField>("texto").text = Textos.APP_FAIL_TITLE;
                elpackqueSirve = -1;
            }
            IABAndroidEventListener.tipoIAP = -1;
        }
        // The code treats tapPoints as a running total and adds only the part not yet counted. For
        // example, with COINS 500, TAPPOINTS 100 and tapPoints 250, COINS becomes 650, TAPPOINTS
        // becomes 250 and tapPoints goes back to 0.
        if (TapjoyPlugin.tapPoints != 0)
        {
            PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + TapjoyPlugin.tapPoints - PlayerPrefs.GetInt("TAPPOINTS"));
            PlayerPrefs.SetInt("TAPPOINTS", TapjoyPlugin.tapPoints);
            TapjoyPlugin.tapPoints = 0;
            MainMC.getChildByName<MovieClip>("coins").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
        }

        if (enStore)
        {
            // Mouse X is this frame's horizontal mouse delta, so it acts as the drag speed for the
            // store strip.
            float mousePos = Input.GetAxis("Mouse X");

            if (mouseDown)
            {
                // firstScroll skips the delta of the first frame after a press and is then
                // cleared. Later deltas with a size of 0.3 or less are ignored.
                if (!firstScroll)
                {
                    // A delta with a size above 0.3 and up to 0.4 moves the strip directly by that
                    // amount. A larger delta is multiplied by 3 and added to aceleracion as
                    // momentum. Both set lamovi.
                    if (Mathf.Abs(mousePos) <= 0.4 && Mathf.Abs(mousePos) > 0.3)
                    {
                        MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x += mousePos;
                        lamovi = true;
                    }
                    else if (Mathf.Abs(mousePos) > 0.4)
                    {
                        aceleracion += mousePos * 3;
                        lamovi = true;
                    }
                }
                firstScroll = false;
            }


            if (aceleracion != 0)
            {
                // Momentum keeps 7/9 of its value each frame until its size is 2 or less, then
                // stops. For example, 9 goes to 7, then 5.44, 4.23, 3.29, 2.56 and 1.99. The frame
                // that applies 1.99 also sets aceleracion to 0.
                MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x += aceleracion;
                if (aceleracion < -2 || aceleracion > 2)
                {
                    aceleracion -= (aceleracion * 2) / 9;
                }
                else
                {
                    aceleracion = 0;
                }
            }
            else if (!mouseDown && !itemCambiado)
            {
                // Items are 113 units apart, counted from maxX. For example, with maxX 0 and x
                // -250, (0 - -250) / 113 = 2.21, which rounds to item 2 with target x -226.
                int thisItem = Mathf.RoundToInt((maxX - MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x) / 113);
                float velocidad = 2;
                // When cambiarItembool is set, the snap aims at elItem instead of the nearest
                // item, and moves at 10 instead of 2.
                if (cambiarItembool)
                {
                    velocidad = 10;
                    thisItem = elItem;
                }

                // The step is velocidad * Time.deltaTime * 60, which is 2 units per frame at 60
                // fps. The strip moves toward the target until it is within one step of it.
                if (MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x < (maxX - thisItem * 113) - velocidad * (Time.deltaTime * 60))
                {
                    MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x += velocidad * (Time.deltaTime * 60);
                }
                else if (MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x > (maxX - thisItem * 113) + velocidad * (Time.deltaTime * 60))
                {
                    MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x -= velocidad * (Time.deltaTime * 60);
                }
                else
                {
                    // Setting itemCambiado stops this snap block from running on the next frames.
                    // x is then set exactly to the target, so any leftover gap under one step is
                    // removed.
                    itemCambiado = true;
                    cambiarItem(thisItem);
                    MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x = maxX - thisItem * 113;
                }
            }

            // This clamp runs after drag, momentum and snap. It keeps x within minX and maxX and
            // drops any momentum at the edge.
            if (MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x < minX)
            {
                aceleracion = 0;
                MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x = minX;
            }
            else if (MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x > maxX)
            {
                aceleracion = 0;
                MainMC.getChildByName<MovieClip>("laStore").getChildByName<MovieClip>("items").x = maxX;
            }
        }

        //MUSICA!
        if (!GameObject.Find("LOOP MAIN MENU").GetComponent<AudioSource>().isPlaying && GameObject.Find("guitar_wank07").GetComponent<AudioSource>().time >= 1)
        {
            // The menu loop starts once it is not playing and the guitar_wank07 source has reached
            // at least 1 second. The condition is checked every frame, so the loop also restarts
            // if it stops.
            GameObject.Find("LOOP MAIN MENU").GetComponent<AudioSource>().Play();
        }

        if (MainMC != null)
        {
            //PARA REPETIR EN EL BUCLE PRINCIPAL~
            switch (MainMC.currentLabel)
            {
                // Each case runs every frame while MainMC stays on that label, so the setup method
                // it calls must handle being called repeatedly or must move MainMC off the label.
                case "mainINI":
                    {
                        IniciarMain();
                        break;
                    }
                case ("dificultadINI"):
                    {
                        IniciarSelect();
                        break;
                    }
                case ("wmapINI"):
                    {
                        IniciarWmap();
                        break;
                    }
                case ("wmapSsong"):
                    {
                        poneStatsWmap();
                        break;
                    }
                case ("scoreINI"):
                    {
                        rellenaScore();
                        break;
                    }
                case ("storeIni"):
                    {
                        rellenaStore();
                        break;
                    }
            }
        }
    }
}
