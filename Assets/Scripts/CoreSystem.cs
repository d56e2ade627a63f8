/*
 * Runs one song of a rhythm game as a Unity MonoBehaviour. Start spawns the player model, loads
 * the stage scene and builds the HUD clips, then calls inicializar, which resets state, loads the
 * chart for staticVars.numCancion into notasMatrix, pre-builds pooled note and line objects and
 * starts the audio, either directly or after an intro. Each Update compares a window of chart rows
 * against the AudioSource time to show, move and retire notes, and it also starts and times star
 * power, refills energy and shows combo messages. Misses go through miss, missCombo and
 * seteaEnergia. Running out of energy ends in finCancion(false), and the audio stopping ends in
 * finCancion(true), which computes accuracy, stars and coins in apareceHudScore. Shared state
 * lives in staticVars and staticMenu, and retries and the next song reuse this component through
 * reiniciaCancion and siguienteCancion, which save and restore score, streak and energy around
 * inicializar.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using pumpkin.swf;
using pumpkin.display;
using pumpkin.text;
using pumpkin.events;

public class CoreSystem : MonoBehaviour {
	//declaracion de las clases de las canciones
	public S1 sonidoS1;
	/// <summary>
	/// One field per song class. inicializaCancion creates only the one whose number matches
	/// staticVars.numCancion, reads its notas and largoStar, and then calls easy(), normal() or
	/// hard() for dificultad 1, 2 or 3.
	/// </summary>
	public S2 sonidoS2;
	public S3 sonidoS3;
	public S4 sonidoS4;
	public S5 sonidoS5;
	public S6 sonidoS6;
	public S7 sonidoS7;
	public S8 sonidoS8;
	public S9 sonidoS9;
	public S10 sonidoS10;
	public S11 sonidoS11;
	public S12 sonidoS12;
	public S13 sonidoS13;
	public S14 sonidoS14;
	public S15 sonidoS15;
	public S16 sonidoS16;
	public S17 sonidoS17;
	public S18 sonidoS18;
	public S19 sonidoS19;
	public S20 sonidoS20;
	public S21 sonidoS21;

	//elementos grabados en el xml
	private float posX1, posX2, posX3, posX4 , posX5;
    /// <summary>
    /// posY is the height given to every note head. Together with the lane x values set in
    /// posInicialesNotas, it forms each note's local position on the guitar.
    /// </summary>
    private	float posY;
	/// <summary>
	/// inicializaCancion copies these from the E/M/H constants by difficulty. delay is added to
	/// every spawn time, corrimientoLinea pulls long-note lines behind their head on z, and
	/// factorSpeed scales line length.
	/// </summary>
	private	float corrimientoLinea,factorSpeed , delay;
	/// <summary>
	/// Note objects indexed by chart row. creaNotas fills it, reusing one of 25 clones for every
	/// 25th row, and matarNota nulls an entry once its note is done.
	/// </summary>
	public GameObject[] notas;
	/// <summary>
	/// Long-note line segments indexed [row, segment]; rows without a line stay null. Only the
	/// first ten long notes get their own clone, and later ones share those.
	/// </summary>
	public GameObject[,] lineas;
	private float speed;
	private AudioClip cancion;
	
	//variables utilitarias de tiempo
	private float tiempoCancion;	
	/// <summary>
	/// Chart rows as used here: column 0 is the spawn time in song seconds (after preCreaNotas),
	/// column 1 the lane 1-5, column 2 the long-note length (0 for a plain note), column 3 the star
	/// flag 1 or 0, and column 6 the per-note clock fed to the z interpolation. A row whose column
	/// 0 is -1 ends the chart.
	/// </summary>
	public float[,] notasMatrix;
	
	//variables varias
	public bool starChance;
	/// <summary>
	/// True while star power runs. While it is set, Update adds to contadorStarPower and the
	/// multiplier stays doubled; terminaStarPower clears it.
	/// </summary>
	public bool starPower;	
	/// <summary>
	/// indexStarPower counts star phrases whose first note has become visible; calculaPosZ raises
	/// it and copies it into indexStarPower2. miss breaks the current phrase only while the two are
	/// equal, then raises indexStarPower2, so later misses in the same phrase do nothing more.
	/// Starting at -1 and 0 keeps miss from acting before any phrase has appeared.
	/// </summary>
	public int indexStarPower = -1;
	public int indexStarPower2 = 0;
	/// <summary>
	/// Seconds spent in star power, summed from Time.smoothDeltaTime and compared with
	/// tiempoStarPower.
	/// </summary>
	private	float contadorStarPower;
	/// <summary>
	/// Set to 10 when star power starts, then stepped down by the quitaStarPower flags in Update
	/// until it is zeroed.
	/// </summary>
	public int aumentaPelotaAux;
	/// <summary>
	/// Number of chart rows before the -1 sentinel, counted by preCreaNotas. It is also the row
	/// checked for the sentinel when the audio stops.
	/// </summary>
	private int totalNotas = 0;
	/// <summary>
	/// Notes retired by matarNota. Update uses it as the row to test for the sentinel, and sets it
	/// to totalNotas once the audio has stopped.
	/// </summary>
	private	int notasMuertas = 0;
	private	AudioSource contenedorSonidoMiss ;
	private bool animInicial;
	public bool empezarJuego ;
	/// <summary>
	/// Count of long notes built so far. Below 10 a new line clone is made; from 10 on, lines are
	/// taken round-robin through lineasPasadasArray using indexLineasPasadasArray.
	/// </summary>
	private int lineasPasadas = 0;
	private int indexLineasPasadasArray = 0;
	/// <summary>
	/// Number of line clones actually instantiated, at most 10. Star-power recolouring walks this
	/// many entries of lineasPasadasArray.
	/// </summary>
	private int cont_lineas = 0;
	
	//auxiliares
	private float scoreAux;
	/// <summary>
	/// These fields hold the staticVars score, streak, misses, hits, balls, combo and energy as
	/// they were when the current song started, so a retry can restore them. Energy starts at 28.
	/// </summary>
	private int streakAux = 0;
	private	int malasAux = 0;
	private	int buenasAux = 0;
	private	int pelotasAux = 0;
	private int comboAux = 1;
	private	int energiaAux = 28;
	/// <summary>
	/// Frame counter of the star-ready cue. It runs from 1 up to 71 and then returns to 1.
	/// </summary>
	private int indexTexturaStarReady = 1;
	/// <summary>
	/// Set by seteaLuces when energy starts below 28. Update then plays the refill over 20 frames,
	/// counting with indexTexturaEnergiaFill.
	/// </summary>
	private bool bonusEnergia = false;
	private int indexTexturaEnergiaFill = 1;
	
	//Variables Configurables
	private float delayHard = 0.205f;
	/// <summary>
	/// Difficulty constants for easy, medium and hard. iniciaVars writes the same values again
	/// before each song.
	/// </summary>
	private	float delayMed = 0.22f;
	private	float delayEasy = 0.3f;
	
	/// <summary>
	/// Seconds a note takes to travel from posZ at spawn to posZfin. Easy uses the longest travel
	/// time and hard the shortest.
	/// </summary>
	private	float speedHard = 1.7f;
	private	float speedMed = 2f;
	private	float speedEasy = 2.6f;
	
	private	float posYlinea = -0.03771909f;
	/// <summary>
	/// Y given to a long-note line after it is missed (notaLargaMiss). iniciaVars replaces this
	/// initial value with -0.03503796 before any song is played.
	/// </summary>
	public float posYlineaDespues = -0.02327301f;
	/// <summary>
	/// Note travel runs from z = posZ at spawn to z = posZfin after speed seconds. A plain note
	/// that passes posZfin without being hit counts as missed.
	/// </summary>
	private	float posZ = -3f;
	private	float posZfin = 1.4f;
	
	/// <summary>
	/// The first time a note's z passes this value, calculaPosZ marks it as seen, and that is the
	/// point where star phrases are counted.
	/// </summary>
	private	float posVisible = -2f;
	private	float corrimientoLineaE = 0.05f;
	private float corrimientoLineaM = 0.14f;
	private	float corrimientoLineaH = 0.12f;
	private	float factorSpeedE = 0.8125f;
	private	float factorSpeedM = 1;
	private	float factorSpeedH = 1.2f;
	
	/// <summary>
	/// Base length of star power in seconds. comenzarJuego adds guitar and pedal bonuses, and the
	/// HUD shows any amount above 10 as extra seconds.
	/// </summary>
	private	int tiempoStarPower = 10;
	
	/// <summary>
	/// Per-phrase length in notes, indexed by indexStarPower; miss clears that many star flags.
	/// inicializaCancion replaces this array with the song object's largoStar.
	/// </summary>
	public float[] largoStarArray = new float[30];
	/// <summary>
	/// Extra start offset per song number, added to every spawn time in preCreaNotas.
	/// </summary>
	public float[] delayCancion = new float[25];
	
	/// <summary>
	/// Factor in the spacing between consecutive line segments of one long note; the spacing is
	/// scale.y * junturaLinea * 1.55.
	/// </summary>
	private	float junturaLinea = 0.997f;
	
	private	GameObject laGuitarra;
	private	AudioSource laCancion;
	public	GameObject lasLineas;
	
	public MovieClip Hud;
	public TextField	scoreMC;
	public TextField	comboMC;
	public MovieClip multiMC;
	public MovieClip energiaMC;
	public MovieClip llenaSPMC;
	public MovieClip pauseMC;
	public Stage stage;
	public bool apretePausa;
	
	public MovieClip getreadymsgMC;
	public MovieClip yourockmsgMC;
	public MovieClip rockpowermsgMC;
	public MovieClip pausemsgMC;
	public MovieClip losemsgMC;
	public MovieClip combomsgMC;
	
	/// <summary>
	/// Row indices of the first ten long notes, which own the ten line clones. Later long notes and
	/// the star-power recolouring both look up lines through this array.
	/// </summary>
	private	int[] lineasPasadasArray = new int[10];
	
	/// <summary>
	/// Seconds accumulated from Time.smoothDeltaTime that drive the scrolling offset of the guitar
	/// surface texture.
	/// </summary>
	private	float posicionlineaguitarra;

	private	ControlaAnimaciones cont;
	
	/// <summary>
	/// True while a pause, lose or results panel is shown. While it is set, OnApplicationPause does
	/// not open the pause menu again.
	/// </summary>
	private	bool otroPanel;
	/// <summary>
	/// Set from the equipped guitar in comenzarJuego: 1 by default, and 2 or 3 for some guitars.
	/// </summary>
	public int AumentoPelotas = 1;
	/// <summary>
	/// Set by comenzarJuego for guitar 13. Star power then starts on its own once ready and never
	/// times out.
	/// </summary>
	private bool siempreStarPower;

	/// <summary>
	/// Set by comenzarJuego for guitar 13. seteaEnergia then puts energy back to 29 on every miss,
	/// so energy never reaches the lose threshold.
	/// </summary>
	public bool noperder;
	/// <summary>
	/// Score bonus fraction from the guitar and amplifier items. apareceHudScore multiplies the
	/// score by 1 + maspoints.
	/// </summary>
	private float maspoints;
	
	/// <summary>
	/// Number of misses forgiven this song, from the guitar and pick items. It also raises the
	/// final adjusted accuracy and lowers the shown miss count.
	/// </summary>
	public int notasBackup;
	/// <summary>
	/// Remaining forgiven misses, counted down by miss. It starts equal to notasBackup.
	/// </summary>
	public int contadorBackup;
	
	/// <summary>
	/// Material of the guitar surface; Update scrolls its texture offset.
	/// </summary>
	private Material materialGuitarraPlano;
	
	private void posInicialesNotas(){
		//inicializo las posiciones de las notas en coordenadas de WORLD del unity
		posX1 = 0.3158114f;	
		posX2 = 0.1052221f;
		posX3 = -0.1011272f;
		posX4 = -0.3145433f;
		posX5 = -100f;
		
		//en cada cancion hay un delay en segundos en la que empieza a sonar, desde el dspTime de inicio.
		delayCancion[0] = 0f;
		delayCancion[1] = 0f;
		delayCancion[2] = 0f;
		delayCancion[3] = 0f;
		delayCancion[4] = 0f;
		delayCancion[5] = 0f;
		delayCancion[6] = 0f;
		delayCancion[7] = 0f;
		delayCancion[8] = 0f;
		delayCancion[9] = 0f;
		// Entries are indexed by song number, and songs 10 and 12 start 2 s later. With speed 2
		// and delay 0.22, a note at 30 s in song 10 spawns at 30 - 2 + 0.22 + 2 = 30.22 s.
		delayCancion[10] = 2f;
		delayCancion[11] = 0f;
		delayCancion[12] = 2f;
		delayCancion[13] = 0f;
		delayCancion[14] = 0f;
		delayCancion[15] = 0f;
		delayCancion[16] = 0f;
		delayCancion[17] = 0f;
		delayCancion[18] = 0f;
		delayCancion[19] = 0f;
		delayCancion[20] = 0f;
		delayCancion[21] = 0f;
		delayCancion[22] = 0f;
		delayCancion[23] = 0f;
		delayCancion[24] = 0f;
	}
	
	//inicializo la mayoria de las variables que pueden quedar del juego anterior.
	private	void iniciaVars(){
		// Runs first in inicializar. It also allocates fresh largoStarArray and delayCancion
		// arrays, so posInicialesNotas must run after it to fill delayCancion, and
		// inicializaCancion must run after it to set largoStarArray.
		indexTexturaStarReady = 1;
		lineasPasadas = 0;
		indexLineasPasadasArray = 0;
		scoreAux = 0;
		streakAux = 0;
		malasAux = 0;
		buenasAux = 0;
		pelotasAux = 0;
		comboAux = 1;
		energiaAux = 28;		
		
		delayHard = 0.205f;
		delayMed = 0.22f;
		delayEasy = 0.3f;
		
		posY = 0f;
		posYlinea = -0.03771909f;
		posYlineaDespues = -0.03503796f;
		posZ = -3f;
		posZfin = 1.4f;
		
		posVisible = -2f;
		
		indexTexturaEnergiaFill = 1;
		
		corrimientoLineaE = 0.05f;
		corrimientoLineaM = 0.14f;
		corrimientoLineaH = 0.12f;
		
		factorSpeedE = 0.8125f;
		factorSpeedM = 1f;
		factorSpeedH = 1.2f;
		
		totalNotas = 0;
		notasMuertas = 0;
		
		speedHard = 1.7f;
		speedMed = 2f;
		speedEasy = 2.6f;
		
		largoStarArray = new float[30];
		delayCancion = new float[25];
		
		junturaLinea = 0.997f;
		
		starChance = false;
		starPower = false;
		indexStarPower = -1;
		indexStarPower2 = 0;
		contadorStarPower = 0;
		// tiempoStarPower goes back to 10 here, so the bonuses comenzarJuego adds do not pile up
		// across retries.
		tiempoStarPower = 10;
		aumentaPelotaAux = 0;
		
		bonusEnergia = false;
	}
	
	//empieza la cancion y aplica las mejoras de la guitarra equipada y de los items
	private	void comenzarJuego(){
		// Called when play begins, either from empezarStage after the intro or straight from
		// inicializar on a retry or a later song. The audio starts first; then every bonus is
		// reset and rebuilt from the guitar and the consumables.
		reproduceCancion();
		empezarJuego = true;
		siempreStarPower = false;
		noperder = false;
		maspoints = 0;
		AumentoPelotas = 1;
		notasBackup = 0;
		// Each guitar number sets its own bonuses. Guitars 10-12 combine the backup, score and
		// ball bonuses, and guitars 9 and 12 add 4 s to star power. Any other value keeps only the
		// defaults.
		int guitarra = staticVars.guitarraEquipada;
		switch(guitarra){
			case 1:
				notasBackup = 1;
				break;
			case 2:
				notasBackup = 3;
				break;
			case 3:
				notasBackup = 5;
				break;
			case 4:
				maspoints = 0.1f;
				break;
			case 5:
				maspoints = 0.15f;
				break;
			case 6:
				maspoints = 0.25f;
				break;
			case 7:
				AumentoPelotas = 2;
				break;
			case 8:
				AumentoPelotas = 3;
				break;
			case 9:
				AumentoPelotas = 3;
				tiempoStarPower += 4;
				break;
			case 10:
				notasBackup = 1;
				maspoints = 0.1f;
				AumentoPelotas = 2;
				break;
			case 11:
				notasBackup = 3;
				maspoints = 0.15f;
				AumentoPelotas = 3;
				break;
			case 12:
				notasBackup = 5;
				maspoints = 0.25f;
				AumentoPelotas = 3;
				tiempoStarPower += 4;
				break;
			case 13:
				siempreStarPower = true;
				noperder = true;
				maspoints = 0.5f;
				break;
		}
		
		//items de un solo uso
		if(staticVars.pua1 >= 1){
			// Each consumable is used at most once per start. One unit is taken when the stock is
			// at least one, and its bonus is added on top of the guitar's.
			notasBackup ++;
			staticVars.pua1 --;
		}
		if(staticVars.pua2 >= 1){
			notasBackup += 3;
			staticVars.pua2 --;
		}
		if(staticVars.amplificador1 >= 1){
			maspoints += 0.03f;
			staticVars.amplificador1 --;
		}
		if(staticVars.amplificador2 >= 1){
			maspoints += 0.07f;
			staticVars.amplificador2 --;
		}
		if(staticVars.pedal1 >= 1){
			tiempoStarPower += 2;
			staticVars.pedal1 --;
		}
		if(staticVars.pedal2 >= 1){
			tiempoStarPower += 4;
			staticVars.pedal2 --;
		}
		// The decremented stocks are saved right away, so used items stay spent even if the song
		// is abandoned.
		PlayerPrefs.SetInt("pua1", staticVars.pua1);
		PlayerPrefs.SetInt("pua2", staticVars.pua2);
		PlayerPrefs.SetInt("amplificador1", staticVars.amplificador1);
		PlayerPrefs.SetInt("amplificador2", staticVars.amplificador2);
		PlayerPrefs.SetInt("pedal1", staticVars.pedal1);
		PlayerPrefs.SetInt("pedal2", staticVars.pedal2);
		// Forgiven misses start at the full bonus, and miss counts them down.
		contadorBackup = notasBackup;
		
		//muestra las mejoras en la HUD
		if(maspoints == 0){
			// Each powerup badge is hidden when its bonus is absent. Otherwise u1 shows maspoints
			// as a percentage (0.1 shows as 10%), u2 the backup count, and u3 the star seconds
			// above 10; for example, 10 + 4 + 4 = 18 shows as 8s.
			Hud.getChildByName<MovieClip>("powerups").getChildByName<MovieClip>("u1").visible = false;
		}else{
			Hud.getChildByName<MovieClip>("powerups").getChildByName<MovieClip>("u1").getChildByName<TextField>("texto").text = (maspoints * 100).ToString("G7") + "%";
		}
		if(notasBackup == 0){
			Hud.getChildByName<MovieClip>("powerups").getChildByName<MovieClip>("u2").visible = false;
		}else{
			Hud.getChildByName<MovieClip>("powerups").getChildByName<MovieClip>("u2").getChildByName<TextField>("texto").text = notasBackup.ToString();
		}
		if(tiempoStarPower <= 10){
			Hud.getChildByName<MovieClip>("powerups").getChildByName<MovieClip>("u3").visible = false;
		}else{
			Hud.getChildByName<MovieClip>("powerups").getChildByName<MovieClip>("u3").getChildByName<TextField>("texto").text = (tiempoStarPower - 10).ToString() + "s";
		}
	}
	
	//inicio las variables y demialeries utilitarias
	public void inicializar(){
		// Sets up one song: local counters, static state, the chart, pooled objects and the HUD,
		// then starts play. It is called from Start, reiniciaCancion and siguienteCancion. Start
		// must have built the HUD clips first, since this method writes to them.
		cont_lineas = 0;
		
		iniciaVars();
		
		otroPanel = false;
		
		staticMenu.reiniciar();
				
		for(int i = 0 ; i <= 0 ; i++){
			// Resets the template line's animation so new clones start stopped and looping.
			lasLineas.GetComponent<AnimaSprites>().Play = false;
			lasLineas.GetComponent<AnimaSprites>().Loop = true;
			lasLineas.GetComponent<AnimaSprites>().stop = 0;
		}
		
		// Start sets reiniciar, so the first call reloads staticVars and the songs, and clears the
		// flag so later calls skip the reload.
		if(staticVars.reiniciar){
			staticVars.inicializar();		
			staticVars.cargaCanciones();
			staticVars.reiniciar = false;
		}
		// staticVars.totalNotas is the end of the note window that Update scans, and it grows by
		// one for each spawned note.
		staticVars.totalNotas = 1;
		starChance = false;
		starPower = false;
		posInicialesNotas();
		contenedorSonidoMiss = transform.Find("botonMiss").GetComponent<AudioSource>();
		// inicializaCancion must run before preCreaNotas, because it sets notasMatrix, speed and
		// delay, which preCreaNotas uses to compute spawn times.
		inicializaCancion();
		seteaBotonesColor();
		seteaLuces();
		// 600 rows and 50 segments per row are the largest chart these arrays accept.
		notas = new GameObject[600];
		lineas = new GameObject[600, 50];
		comboMC.text = "000";
		llenaSPMC.scaleY = 0;
		energiaMC.scaleY = 1;
		preCreaNotas();
		// The camera's resting position is saved before the first-play branch moves it, so
		// camaraInicialPaneo can tween it back to that position.
		staticVars.camaraX = GameObject.Find("CamaraGuitarra").transform.localPosition.x;
		staticVars.camaraY = GameObject.Find("CamaraGuitarra").transform.localPosition.y;
		staticVars.camaraZ = GameObject.Find("CamaraGuitarra").transform.localPosition.z;
		// On the first play of a session the camera is moved to the intro pose, the HUD is added,
		// and empezarStage starts the intro and the song 3 s later. Retries and later songs skip
		// the intro and start immediately.
		if(staticVars.cicloCancion == 1 && staticVars.reintentos == 0){
			GameObject.Find("CamaraGuitarra").transform.localPosition = new Vector3(GameObject.Find("CamaraGuitarra").transform.localPosition.x,0.5711662f,-3.148935f);
			stage.addChild(Hud);
			Invoke("empezarStage" , 3f);
		}else{
			pauseMC.addEventListener(MouseEvent.CLICK,Pausar);
			stage.addChild(getreadymsgMC);
			getreadymsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
			comenzarJuego();			
		}		
	}
	
	//seteo la HUD
	public void seteaLuces(){
		// Score is left-padded with zeros to 10 digits, so 1234 becomes 0000001234. Streak is
		// padded to 3 digits, so 7 becomes 007.
		string score = staticVars.score.ToString();
		int i;
		if(score == "0"){
			scoreMC.text = "0000000000";	
		}else{
			int l = score.Length;
			int nec = 10 - l;
			string agregar = string.Empty;
			for(i = 0; i < nec; i++){
				agregar += "0";
			}
			scoreMC.text = agregar + score;
		}
		string combo = staticVars.streak.ToString();
		if(combo == "0"){
			comboMC.text = "000";	
		}else{
			int len = combo.Length;
			int nec = 3 - len;
			string agregar = string.Empty;
			for(i = 0; i < nec; i++){
				agregar += "0";
			}
			comboMC.text = agregar + combo;
		}
		// The multiplier clip's frame is set straight from combo here, while Update and
		// terminaStarPower map combos 6 and 8 to frames 5 and 6.
		multiMC.gotoAndStop(staticVars.combo);
		// Energy carried from a previous song below 28 starts the refill that Update plays over
		// the next frames.
		if(staticVars.energia < 28){
			bonusEnergia = true;
		}
		
		indexTexturaStarReady = 1;
		staticVars.apareceStarReady = false;
		staticVars.starReadyMostrado = false;
		// Nine or more balls carried over make star power available at once.
		if(staticVars.aumentaPelota >= 9)
			staticVars.starPowerReady = true;
	}
	
	//inicio la animacion introductoria
	public void empezarStage(){
		// Runs from Invoke 3 s after the first inicializar. It hides the loading screen, picks a
		// tip, hooks the pause button, shows GET READY, pans the camera, then starts the song and
		// the character animations.
		GameObject.Find("fotoLoading").renderer.enabled = false;
		GameObject.Find("tip").GetComponent<MeshRenderer>().enabled = false;
		// Random.Range with ints excludes the maximum, so ELTIP is 0, 1 or 2.
		Textos.ELTIP = Random.Range(0,3);
		GameObject.Find("tip").GetComponent<MovieClipBehaviour>().movieClip.getChildByName<TextField>("texto").text = Textos.TIP[Textos.ELTIP];
		pauseMC.addEventListener(MouseEvent.CLICK,Pausar);
		stage.addChild(getreadymsgMC);
		getreadymsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		camaraInicialPaneo();
		comenzarJuego();
		cont = GameObject.Find("trineorqb").GetComponent<ControlaAnimaciones>();
		cont.empezar();
	}
	
	//inicio la animacion de camara que acerca a trineo
	private	void camaraInicialPaneo(){
		// The current rotation is kept before the camera snaps to the intro pose. Position and
		// rotation are then tweened back over 1.2 s, to the position captured in inicializar and
		// the saved rotation.
		Vector3 anguloAux = GameObject.Find("CamaraGuitarra").transform.rotation.eulerAngles;
		
		GameObject.Find("CamaraGuitarra").transform.localPosition = new Vector3(GameObject.Find("CamaraGuitarra").transform.localPosition.x,0.5711662f,-3.148935f);
		Quaternion nuevoAngulo;
		nuevoAngulo = new Quaternion();
		nuevoAngulo = Quaternion.Euler(30,180,0);
		GameObject.Find("CamaraGuitarra").transform.rotation = nuevoAngulo;
		GameObject.Find("CamaraGuitarra").GetComponent<AudioSource>().Play();
		
		Hashtable parametro = new Hashtable();
		parametro.Clear();
		parametro.Add("position", new Vector3(staticVars.camaraX,staticVars.camaraY,staticVars.camaraZ));
		
		parametro.Add("delay", 0f);
		parametro.Add("time", 1.2f);
		parametro.Add("name", "tweenCamara");
		parametro.Add("easetype","easeInOutSine");
		
		iTween.MoveTo(GameObject.Find("CamaraGuitarra"),parametro);
		
		parametro.Clear();
		parametro.Add("rotation", anguloAux);
		
		parametro.Add("delay", 0f);
		parametro.Add("time", 1.2f);
		parametro.Add("name", "tweenCamaraRotate");
		parametro.Add("easetype","easeInOutSine");
		
		iTween.RotateTo(GameObject.Find("CamaraGuitarra"),parametro);
	}
	
	//mostrar datos tras acabar la cancion.
	private	void apareceHudScore(){
		
		// Builds the results panel: the song clip slot is cleared, the max streak updated, and
		// score, accuracy, stars and coins computed and saved. finCancion must set
		// conteoNotasTotales before this runs.
		staticVars.canciones[staticVars.numCancion] = null;		
		if(staticVars.maxStreak < staticVars.streak)
			staticVars.maxStreak = staticVars.streak;		
		// Raw accuracy without forgiven misses; for example, 180 hits out of 200 notes gives 90.
		int porcentajeGrade = Mathf.FloorToInt( ((float) staticVars.conteoNotasApretadas / (float) staticVars.conteoNotasTotales) * 100);
		// Bonus score; for example, 50000 with maspoints 0.25 rounds to 62500.
		float newscore = Mathf.Round(staticVars.score * (1 + maspoints));
		// Adjusted accuracy counts forgiven misses as hits and is capped at 100: 180 hits plus 5
		// backups out of 200 gives floor(92.5) = 92. newnotasmiss subtracts the backups and never
		// goes below 0.
		int newacurracy = Mathf.FloorToInt( ( (float) (staticVars.conteoNotasApretadas + notasBackup ) / (float) staticVars.conteoNotasTotales) * 100) ;
		if(newacurracy > 100 ){
			newacurracy = 100;	
		}
		int newnotasmiss = staticVars.conteoNotasMiss - notasBackup;
		if(newnotasmiss < 0 ){
			newnotasmiss = 0;	
		}
		print("EL NEWSCORE ES: " + newscore + ", EL NEWACRURRACY ES: " + newacurracy + ", NEW NOTAS MISS: " + newnotasmiss);
		otroPanel = true;
		stage.addChild(yourockmsgMC);
		// The bonus panels mcU2 and mcU3 are played only when notasBackup is non-zero, and mcU1
		// only when maspoints is non-zero.
		if(notasBackup != 0){
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU2").gotoAndPlay(1);
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU2").getChildByName<MovieClip>("medalla").gotoAndStop(3);
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU2").getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = newacurracy.ToString();
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU3").gotoAndPlay(1);
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU3").getChildByName<MovieClip>("medalla").gotoAndStop(3);
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU3").getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = newnotasmiss.ToString();
		}
		if(maspoints != 0){
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU1").gotoAndPlay(1);
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU1").getChildByName<MovieClip>("medalla").gotoAndStop(1);
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU1").getChildByName<MovieClip>("score").getChildByName<TextField>("texto").text = newscore.ToString();
		}
		
		//monedas
		int min = 90;
		int max = 100;
		int value = 700;
		// Coins rise linearly from 100 at 90% to 700 at 100%. The slope is (100-700)/(90-100) =
		// 60, so 92% gives 60*(92-100)+700 = 220, plus a random 0-49. Below 90% the reward is a
		// random 40-99 instead.
		int coinsGanadoAux = Mathf.FloorToInt((max - value) / (min - 100) * (newacurracy - 100) + value) + Random.Range(0,50);
		if(newacurracy < min){
			coinsGanadoAux = Random.Range(40,100);	
		}
		Debug.LogError("ASDF "+PlayerPrefs.GetInt(staticVars.dificultad + "COINS" + staticVars.numCancion));
		// This key, per difficulty and song, keeps the best base coin value earned. A lower result
		// pays only 40-99, while a higher one pays the difference, stores the new best, and adds
		// 30-79. For example, stored 220 and new 400 pays 180 plus the bonus and stores 400. The
		// first clear stores and pays the full value.
		if(PlayerPrefs.HasKey(staticVars.dificultad + "COINS" + staticVars.numCancion)){
			if(coinsGanadoAux < PlayerPrefs.GetInt(staticVars.dificultad + "COINS" + staticVars.numCancion)){
				coinsGanadoAux = Random.Range(40,100);	
			}else{
				coinsGanadoAux -= PlayerPrefs.GetInt(staticVars.dificultad + "COINS" + staticVars.numCancion);
				PlayerPrefs.SetInt(staticVars.dificultad + "COINS" + staticVars.numCancion,coinsGanadoAux + PlayerPrefs.GetInt(staticVars.dificultad + "COINS" + staticVars.numCancion));
				coinsGanadoAux += Random.Range(30,80);
			}
		}else{
			PlayerPrefs.SetInt(staticVars.dificultad + "COINS" + staticVars.numCancion,coinsGanadoAux);	
		}
		
		// When the activaXperia preference is 1, the award is doubled before being added to COINS.
		if(PlayerPrefs.GetInt("activaXperia") == 1){
			coinsGanadoAux *= 2;	
		}
		
		PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + coinsGanadoAux);
		
		// Reward shown on the share button: 150 if this song was shared before, otherwise 400.
		// shareFacebook reads this text back as the reward amount.
		if(PlayerPrefs.HasKey("FBshared" + staticVars.numCancion)){
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("fbBoton").getChildByName<MovieClip>("coins").getChildByName<TextField>("texto").text = "150";
		}else{
			yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("fbBoton").getChildByName<MovieClip>("coins").getChildByName<TextField>("texto").text = "400";
		}
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc16").getChildByName<TextField>("texto").text = coinsGanadoAux.ToString() ;
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc18").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
		
		yourockmsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc8").getChildByName<TextField>("texto").text = staticVars.score.ToString();
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc9").getChildByName<TextField>("texto").text = porcentajeGrade.ToString() + "%";
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc10").getChildByName<TextField>("texto").text = staticVars.maxStreak.ToString();

		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc11").getChildByName<TextField>("texto").text = staticVars.conteoNotasApretadas.ToString();

		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc12").getChildByName<TextField>("texto").text = staticVars.conteoNotasMiss.ToString();
		
		//ESTRELLAS
		int estrella = 1;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star1").visible = false ;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star2").visible = false ;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star3").visible = false ;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star4").visible = false ;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star5").visible = false ;

		// Stars come from adjusted accuracy: 100 gives 5, 97-99 gives 4, 93-96 gives 3, 86-92
		// gives 2, and anything lower gives 1. For example, 92 gives 2 stars.
		if(newacurracy == 100){
			estrella = 5;
		}else if(newacurracy > 96){
			estrella = 4;
		}else if(newacurracy > 92){
			estrella = 3;
		}else if(newacurracy > 85){
			estrella = 2;
		}
		
		// Each star clip stops itself at its fin label. Only the earned star is made visible and
		// played.
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star1").addFrameScript("fin", detener1);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star2").addFrameScript("fin", detener2);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star3").addFrameScript("fin", detener3);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star4").addFrameScript("fin", detener4);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star5").addFrameScript("fin", detener5);
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star" + estrella).gotoAndPlay(1);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star" + estrella).visible = true ;
		
		// Best score and star count per difficulty and song are saved only in play mode, and only
		// when they improve.
		if(PlayerPrefs.GetInt(staticVars.dificultad + "ScoreS" + staticVars.numCancion) < newscore && staticVars.tipoPlay == "play"){
			PlayerPrefs.SetInt(staticVars.dificultad + "ScoreS" + staticVars.numCancion,(int) newscore);
		}
		if(PlayerPrefs.GetInt(staticVars.dificultad + "EstrellasS" + staticVars.numCancion) < estrella && staticVars.tipoPlay == "play"){
			PlayerPrefs.SetInt(staticVars.dificultad + "EstrellasS" + staticVars.numCancion,estrella);
		}
		// scoreTotal is rebuilt as the sum of every saved best score for difficulties 0-3 and
		// songs 1-24, while axScore keeps the old total.
		int axScore = PlayerPrefs.GetInt("scoreTotal");
		PlayerPrefs.SetInt("scoreTotal",0);
		
		for(int i = 0 ; i <= 3 ; i++){
			for(int j = 1 ; j <= 24 ; j++){
				if(PlayerPrefs.HasKey(i + "ScoreS" + j)){
					PlayerPrefs.SetInt("scoreTotal",PlayerPrefs.GetInt("scoreTotal") + PlayerPrefs.GetInt(i + "ScoreS" + j));
				}
			}
		}
		
		// The total is submitted only when it has not gone down and the facebook preference is 2.
		if(axScore <= PlayerPrefs.GetInt("scoreTotal") && PlayerPrefs.GetInt("facebook") == 2){
			StartCoroutine(obsadexFacebook.Instance.scoreSubmit(PlayerPrefs.GetInt("scoreTotal")));
		}
	}
	
	private	void detener1(CEvent e){
		// Frame scripts for the five star clips; each one stops its own clip at the fin label.
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star1").stop();
	}
	private	void detener2(CEvent e){
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star2").stop();
	}
	private	void detener3(CEvent e){
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star3").stop();
	}
	private	void detener4(CEvent e){
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star4").stop();
	}
	private	void detener5(CEvent e){
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc13").getChildByName<MovieClip>("star5").stop();
	}
	//esconde el hud
	private	void sacaHud(){
		// Clears the result texts, hides the medal and letter, and slides both HUD planes away.
		// When the second tween ends, iTween calls finStage on the Guitarra object.
		Hashtable parametro = new Hashtable();
		transform.Find("hudScoreT").GetComponent<TextMesh>().text = string.Empty;
		transform.Find("hudScoreTa").GetComponent<TextMesh>().text = string.Empty;
		transform.Find("hudScoreTmc").GetComponent<TextMesh>().text = string.Empty;
		transform.Find("hudScoreTg").GetComponent<TextMesh>().text = string.Empty;
		transform.Find("hudScoreTm").GetComponent<TextMesh>().text = string.Empty;
		transform.Find("hudMedalla").transform.renderer.enabled = false;
		transform.Find("hudLetra").transform.renderer.enabled = false;
		
		
		parametro.Clear();
		
		parametro.Add("delay", 0.1f);
		parametro.Add("time", 1.5f);
		parametro.Add("name", "tweenPlano2");
		parametro.Add("easetype","easeOutSine");
		
		iTween.MoveTo(GameObject.Find("hudPlano2"),parametro);
		
		parametro.Clear();
		
		parametro.Add("delay", 0.25f);
		parametro.Add("oncomplete", "finStage");
		parametro.Add("oncompletetarget", GameObject.Find("Guitarra"));
		parametro.Add("time", 1.2f);
		parametro.Add("name", "tweenPlano1");
		parametro.Add("easetype","easeOutSine");
		
		iTween.MoveTo(GameObject.Find("hudPlano1"),parametro);
	}
	
	private	void finStage(){
		// Decides what follows the stage. Quick play and cicloCancion 3 return toward the menu
		// through mueveCamara, and any other cycle loads the next song in place.
		transform.Find("hudPlano1").transform.renderer.enabled = false;
		transform.Find("hudPlano2").transform.renderer.enabled = false;
		
		if(staticMenu.tipoPlay == "quick"){
			mueveCamara();
		}else if(staticVars.cicloCancion == 3){ //esta es modo historia
			mueveCamara();
		}else{
			siguienteCancion();	
		}
	}
	
	
	void Start() {		
		// Scene entry point. It spawns the player model, loads the stage, builds every HUD clip
		// and then calls inicializar, which depends on those clips; panel texts and button
		// handlers are wired after that call.
		materialGuitarraPlano = GameObject.Find("guitarraplano").renderer.material;
	
		GameObject.Find("tip").GetComponent<MovieClipBehaviour>().movieClip.getChildByName<TextField>("texto").text = Textos.TIP[Textos.ELTIP];
		obsadexFacebook.Instance.compartido = 0;
		
		GameObject guitarraAux = new GameObject();		
		string strAux = string.Empty;
		// Outfit index 0-4 picks the Resources folder, so the model path is
		// Santas/<outfit>/<guitar number>.
		switch(staticVars.traje){
			case 0:
				strAux = "Original";
				break;
			case 1:
				strAux = "Galleta";
				break;
			case 2:
				strAux = "Reno";
				break;
			case 3:
				strAux = "Shark";
				break;
			case 4:
				strAux = "Mina";
				break;
		}
		
		guitarraAux = Resources.Load("Santas/" + strAux + "/" + staticVars.guitarraEquipada) as GameObject;
		guitarraAux.name = "Santarockstar";		
		guitarraAux.transform.name = "Santarockstar";
		Instantiate(guitarraAux);
		
		obsadexFacebook.Instance.enMain = 0;
		
		QualitySettings.SetQualityLevel(0);
        
		// Songs map to stages in groups of three (1-3 use Stage1, up to 22-24 using Stage8), and
		// each stage sets its own ambient light. Quick play picks a random 1-14, so only Stage1 to
		// Stage5 appear there.
		int ch =  staticVars.numCancion;
		if(staticVars.tipoPlay == "quick"){
			ch = Random.Range(1,15);
		}
		switch(ch){
			case 1:
			case 2:
			case 3:
				Application.LoadLevelAdditive("Stage1");
				RenderSettings.ambientLight = new Color(43f/255f,98f/255f,114f/255f);
			break;
			case 4:
			case 5:
			case 6:
				Application.LoadLevelAdditive("Stage2");
				RenderSettings.ambientLight = new Color(43f/255f,95f/255f,114f/255f);
			break;
			case 7:
			case 8:
			case 9:
				Application.LoadLevelAdditive("Stage3");
				RenderSettings.ambientLight = new Color(114f/255f,71f/255f,43f/255f);
			break;
			case 10:
			case 11:
			case 12:
				Application.LoadLevelAdditive("Stage4");
				RenderSettings.ambientLight = new Color(43f/255f,70f/255f,114f/255f);
			break;
			case 13:
			case 14:
			case 15:
				Application.LoadLevelAdditive("Stage5");
				RenderSettings.ambientLight = new Color(114f/255f,67f/255f,43f/255f);
			break;
			
			case 16:
			case 17:
			case 18:
				Application.LoadLevelAdditive("Stage6");
				RenderSettings.ambientLight = new Color(66f/255f,106f/255f,114f/255f);
			break;
			case 19:
			case 20:
			case 21:
				Application.LoadLevelAdditive("Stage7");
				RenderSettings.ambientLight = new Color(128f/255f,119f/255f,88f/255f);
			break;
			case 22:
			case 23:
			case 24:
				Application.LoadLevelAdditive("Stage8");
				RenderSettings.ambientLight = new Color(0f,0f,0f);
			break;
		}
		
		// Resetting the cycle and the retry count makes inicializar take the first-play intro
		// path, and reiniciar makes it reload staticVars.
		staticVars.cicloCancion = 1;
		staticVars.reintentos = 0;
		staticVars.reiniciar = true;
		laCancion = transform.Find("SonidoCancionGuitarra").GetComponent<AudioSource>();
		//las lineas que saldran se cargaran en esta variable, se inicializa solo buscando en la jerarquia.
		lasLineas = GameObject.Find("linea1");
		laGuitarra = GameObject.Find("Guitarra");
		// Without the overlay camera, no HUD is built and inicializar is never called.
		if(MovieClipOverlayCameraBehaviour.instance == null)
		{
			Debug.LogError("Failed to get MovieClipOverlayCameraBehaviour, ensure its attached to the MainCamera");
			return;
		}
		stage = MovieClipOverlayCameraBehaviour.instance.stage;
		Hud = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:mHUDmc");
		// Every clip is scaled by screen width / 645, and the message clips are placed at half the
		// screen height.
		Hud.scaleX = Hud.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		Hud.x = 0;
		Hud.y = 0;
		scoreMC = Hud.getChildByName<MovieClip>("score").getChildByName<TextField>("texto");
		comboMC = Hud.getChildByName<MovieClip>("combo").getChildByName<TextField>("texto");
		multiMC = Hud.getChildByName<MovieClip>("multiplicador");
		llenaSPMC = Hud.getChildByName<MovieClip>("starpower");//llena   0-1
		energiaMC = Hud.getChildByName<MovieClip>("energia");
		pauseMC = Hud.getChildByName<MovieClip>("pause");
		getreadymsgMC = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:_GET READY");
		getreadymsgMC.scaleX = getreadymsgMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		getreadymsgMC.x = 0;
		getreadymsgMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight() /2 ;
		combomsgMC = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:_COMBO");
		combomsgMC.scaleX = combomsgMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		combomsgMC.x = 0;
		combomsgMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight() /2 ;
		rockpowermsgMC = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:_ROCKPOWER");
		rockpowermsgMC.scaleX = rockpowermsgMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		rockpowermsgMC.x = 0;
		rockpowermsgMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight() /2 ;
		pausemsgMC = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:_PAUSE");
		pausemsgMC.scaleX = pausemsgMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		pausemsgMC.x = 0;
		pausemsgMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight() /2 ;
		pausemsgMC.gotoAndStop(1);
		losemsgMC = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:_LOSE");
		losemsgMC.scaleX = losemsgMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		losemsgMC.x = 0;
		losemsgMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight() /2 ;
		yourockmsgMC = new MovieClip("Guitarra Todo/SWF hud/mHUD01.swf:_YOUROCK");
		yourockmsgMC.scaleX = yourockmsgMC.scaleY = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenWidth()/645;
		yourockmsgMC.x = 0;
		yourockmsgMC.y = MovieClipOverlayCameraBehaviour.instance.camera.GetScreenHeight() /2 ;
		// Must come after the clip creation above, since inicializar writes comboMC, llenaSPMC and
		// energiaMC and adds Hud or getreadymsgMC to the stage.
		inicializar();
		//statTexts...
		getreadymsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc1").getChildByName<TextField>("texto").text = Textos.GET_READY;
		getreadymsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = staticVars.nombreCanciones[staticVars.numCancion];
		// Each message clip removes itself from the stage when it reaches its fin label.
		getreadymsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin",sacaGetReady);
		
		combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc1").getChildByName<TextField>("texto").text = Textos.EXELENT;
		combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "25";
		combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc3").getChildByName<TextField>("texto").text = Textos.NOTES_COMBO;
		combomsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin",sacaCombo);
		
		rockpowermsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc1").getChildByName<TextField>("texto").text = Textos.ROCKPOWER;
		rockpowermsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = Textos.READY;
		rockpowermsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin",sacaRockpower);
		
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc1").getChildByName<TextField>("texto").text = Textos.PAUSE;
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = Textos.CONTINUE;
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc3").getChildByName<TextField>("texto").text = Textos.EXIT;
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc4").getChildByName<TextField>("texto").text = Textos.RETRY;
		
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("t3").getChildByName<TextField>("texto").text = "3";
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("t2").getChildByName<TextField>("texto").text = "2";
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("t1").getChildByName<TextField>("texto").text = "1";
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("t0").getChildByName<TextField>("texto").text = Textos.ROCK;
		
		// Pause menu buttons: b1 plays the resume countdown, b2 leaves to the main menu, and b3
		// restarts the song. When the countdown reaches fin, reanudarReal resumes play.
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b1").addEventListener(MouseEvent.CLICK,reanudarJuego);
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").addEventListener(MouseEvent.CLICK,salirDelJuego);
		pausemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b3").addEventListener(MouseEvent.CLICK,repetirCancion);		
		pausemsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin",reanudarReal);
		
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc1").getChildByName<TextField>("texto").text = Textos.YOU_LOSE;
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = Textos.TRY_AGAIN;
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc3").getChildByName<TextField>("texto").text = Textos.YES;
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc4").getChildByName<TextField>("texto").text = Textos.NO;
		
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcupg").getChildByName<MovieClip>("txt").getChildByName<TextField>("texto").text = Textos.GET_UPGRADES;
		
		// Lose panel buttons: b1 retries and b2 leaves; the clip halts at fin.
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b1").addEventListener(MouseEvent.CLICK,reiniciarLose);
		losemsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").addEventListener(MouseEvent.CLICK,salirLose);
		losemsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin",detenerLose);
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc1").getChildByName<TextField>("texto").text = Textos.YOU_ROCK;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = Textos.SCORE;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc3").getChildByName<TextField>("texto").text = Textos.ACCURACY;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc4").getChildByName<TextField>("texto").text = Textos.MAX_COMBO;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc5").getChildByName<TextField>("texto").text = Textos.GOOD;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc6").getChildByName<TextField>("texto").text = Textos.MISS;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc7").getChildByName<TextField>("texto").text = Textos.GRADE;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc14").getChildByName<TextField>("texto").text = Textos.CONTINUE;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc15").getChildByName<TextField>("texto").text = Textos.STAGE_COINS;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc17").getChildByName<TextField>("texto").text = Textos.TOTAL_COINS;
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("sharing").getChildByName<TextField>("texto").text = Textos.SHARING;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("done").getChildByName<TextField>("texto").text = Textos.DONE;
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("fbBoton").getChildByName<MovieClip>("share").getChildByName<TextField>("texto").text = Textos.SHARE_SCORE;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("fbBoton").getChildByName<MovieClip>("earn").getChildByName<TextField>("texto").text = Textos.EARN;
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("fbBoton").getChildByName<MovieClip>("coins").getChildByName<TextField>("texto").text = "100";
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU2").gotoAndStop(1);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU3").gotoAndStop(1);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU1").gotoAndStop(1);
		
		// Results panel buttons: b1 continues to the main menu and b2 shares. The mcU clips and
		// the main clip stop themselves at their end labels.
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b1").addEventListener(MouseEvent.MOUSE_DOWN,continuarRock);
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU1").addFrameScript("fin",stopMCU);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU2").addFrameScript("fin",stopMCU);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mcU3").addFrameScript("fin",stopMCU);
		
		yourockmsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin",detenerRock);
		yourockmsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin2",detenerRock);
		yourockmsgMC.getChildByName<MovieClip>("mc").addFrameScript("fin3",detenerRock);
		
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").addEventListener(MouseEvent.MOUSE_DOWN,shareFacebook);
	}
	private	void shareFacebook(CEvent e){
		// The listener is removed and the button hidden so the share runs once. Update restores
		// both if compartido comes back as 1, or plays done on 2. The shared score includes the
		// maspoints bonus.
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").removeEventListener(MouseEvent.MOUSE_DOWN,shareFacebook);
		yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").visible = false;
		yourockmsgMC.getChildByName<MovieClip>("mc").gotoAndPlay("sharing");
		StartCoroutine(obsadexFacebook.Instance.shareScore((int)(staticVars.score *(1f+maspoints)),int.Parse(yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("fbBoton").getChildByName<MovieClip>("coins").getChildByName<TextField>("texto").text),staticVars.nombreCanciones[staticVars.numCancion]));
	}
	
	/// <summary>
	/// Shared frame script for the three bonus clips; it stops whichever clip fired it.
	/// </summary>
	private	void stopMCU(CEvent e){
		((MovieClip) e.target).stop();
	}
	private	void sacaGetReady(CEvent e){
		// Rewinds the clip to frame 1 before removing it, so the next gotoAndPlay(1) starts it
		// from the beginning.
		getreadymsgMC.getChildByName<MovieClip>("mc").gotoAndStop(1);
		stage.removeChild(getreadymsgMC);	
	}
	private	void sacaCombo(CEvent e){
		combomsgMC.getChildByName<MovieClip>("mc").gotoAndStop(1);
		stage.removeChild(combomsgMC);	
	}
	private	void sacaRockpower(CEvent e){
		rockpowermsgMC.getChildByName<MovieClip>("mc").gotoAndStop(1);
		stage.removeChild(rockpowermsgMC);	
	}
	private	void salirDelJuego(CEvent e){
		// timeScale goes back to 1 because ponePause froze it. The loading art is shown before the
		// menu scene loads.
		Time.timeScale = 1;
		GameObject.Find("fotoLoading").renderer.enabled = true;
		GameObject.Find("tip").GetComponent<MeshRenderer>().enabled = true;
		otroPanel = false;
		stage.removeChild(pausemsgMC);
		Application.LoadLevel("mainMenu");		
		Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("SONG", staticVars.numCancion.ToString());
        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
        parameters.Add("ACTION", "QUIT_PAUSE");
        FLURRY.log("GAMEPLAY", parameters);
	}
	private	void reanudarJuego(CEvent e){
		// Plays the countdown. The clip's fin frame calls reanudarReal, so the game resumes only
		// when the countdown ends.
		pausemsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(2);
	}
	private	void reanudarReal(CEvent e){
		// Ends the pause: timeScale goes back to 1, the panel is removed and rewound, and
		// sacaPause restarts the audio and clears pauseGame.
		otroPanel = false;
		Time.timeScale = 1;
		stage.removeChild(pausemsgMC);
		pausemsgMC.getChildByName<MovieClip>("mc").gotoAndStop(1);
		sacaPause();
	}
	private	void reiniciarLose(CEvent e){
		// Retrying from the lose panel re-hooks the pause button, which finCancion had unhooked.
		otroPanel = false;
		pauseMC.addEventListener(MouseEvent.CLICK,Pausar);
		stage.removeChild(losemsgMC);
		reiniciaCancion();
		
		Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("SONG", staticVars.numCancion.ToString());
        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
        parameters.Add("ACTION", "RETRY_LOSE");
        FLURRY.log("GAMEPLAY", parameters);
	}
	private	void salirLose(CEvent e){
		GameObject.Find("fotoLoading").renderer.enabled = true;
		GameObject.Find("tip").GetComponent<MeshRenderer>().enabled = true;
		otroPanel = false;
		stage.removeChild(losemsgMC);
		Application.LoadLevel("mainMenu");
		Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("SONG", staticVars.numCancion.ToString());
        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
        parameters.Add("ACTION", "QUIT_LOSE");
        FLURRY.log("GAMEPLAY", parameters);
	}
	private	void detenerLose(CEvent e){
		losemsgMC.getChildByName<MovieClip>("mc").stop();
	}
	private	void continuarRock(CEvent e){
		GameObject.Find("fotoLoading").renderer.enabled = true;
		GameObject.Find("tip").GetComponent<MeshRenderer>().enabled = true;
		otroPanel = false;
		stage.removeChild(yourockmsgMC);
		Application.LoadLevel("mainMenu");
	}
	private	void detenerRock(CEvent e){
		yourockmsgMC.getChildByName<MovieClip>("mc").stop();
	}
	private	void Pausar(CEvent e){
		apretePausa = true;
	}
	//seteo el color de los botones.
	private void seteaBotonesColor(){
		// Restores the normal lane colours by reloading the green, red, yellow and blue sprite
		// prefixes for lanes 1-4 through cambiaSprites.
		GameObject.Find("Nota 1").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzverde";
		GameObject.Find("Nota 1").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 1").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploverde";		
		GameObject.Find("Nota 1").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 1").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressverde";
		GameObject.Find("Nota 1").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		GameObject.Find("Nota 2").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzroj";
		GameObject.Find("Nota 2").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 2").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploroj";	
		GameObject.Find("Nota 2").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 2").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressroj";	
		GameObject.Find("Nota 2").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		GameObject.Find("Nota 3").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzamarill";		
		GameObject.Find("Nota 3").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 3").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploamarill";
		GameObject.Find("Nota 3").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 3").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressamarill";
		GameObject.Find("Nota 3").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		GameObject.Find("Nota 4").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzazul";
		GameObject.Find("Nota 4").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 4").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploazul";	
		GameObject.Find("Nota 4").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 4").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressazul";
		GameObject.Find("Nota 4").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
	}
	//empiezo reproducir la cancion
	private void reproduceCancion(){
		// Plays the clip that inicializaCancion took from staticVars.canciones.
		laCancion.clip = cancion;
		laCancion.Play();
	}
	//inicializo la cancion
	private void inicializaCancion(){
		// Logs the song start, then loads the chart for the current song number. A number outside
		// 1-21 leaves notasMatrix and cancion as they were before.
		Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("SONG", staticVars.numCancion.ToString());
        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
        parameters.Add("ACTION", "START");
        FLURRY.log("GAMEPLAY", parameters);
		switch(staticVars.numCancion){
			case 1:
				sonidoS1 = new S1();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS1.notas;
				largoStarArray = sonidoS1.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS1.easy();
						break;
					case 2:
						sonidoS1.normal();
						break;
					case 3:
						sonidoS1.hard();
						break;
				}
			break;
			case 2:
				sonidoS2 = new S2();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS2.notas;
				largoStarArray = sonidoS2.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS2.easy();
						break;
					case 2:
						sonidoS2.normal();
						break;
					case 3:
						sonidoS2.hard();
						break;
				}
			break;
			case 3:
				sonidoS3 = new S3();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS3.notas;
				largoStarArray = sonidoS3.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS3.easy();
						break;
					case 2:
						sonidoS3.normal();
						break;
					case 3:
						sonidoS3.hard();
						break;
				}
			break;
			case 4:
				sonidoS4 = new S4();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS4.notas;
				largoStarArray = sonidoS4.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS4.easy();
						break;
					case 2:
						sonidoS4.normal();
						break;
					case 3:
						sonidoS4.hard();
						break;
				}
			break;
			case 5:
				sonidoS5 = new S5();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS5.notas;
				largoStarArray = sonidoS5.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS5.easy();
						break;
					case 2:
						sonidoS5.normal();
						break;
					case 3:
						sonidoS5.hard();
						break;
				}
			break;
			case 6:
				sonidoS6 = new S6();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS6.notas;
				largoStarArray = sonidoS6.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS6.easy();
						break;
					case 2:
						sonidoS6.normal();
						break;
					case 3:
						sonidoS6.hard();
						break;
				}
			break;
			case 7:
				sonidoS7 = new S7();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS7.notas;
				largoStarArray = sonidoS7.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS7.easy();
						break;
					case 2:
						sonidoS7.normal();
						break;
					case 3:
						sonidoS7.hard();
						break;
				}
			break;
			case 8:
				sonidoS8 = new S8();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS8.notas;
				largoStarArray = sonidoS8.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS8.easy();
						break;
					case 2:
						sonidoS8.normal();
						break;
					case 3:
						sonidoS8.hard();
						break;
				}
			break;
			case 9:
				sonidoS9 = new S9();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS9.notas;
				largoStarArray = sonidoS9.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS9.easy();
						break;
					case 2:
						sonidoS9.normal();
						break;
					case 3:
						sonidoS9.hard();
						break;
				}
			break;
			case 10:
				sonidoS10 = new S10();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS10.notas;
				largoStarArray = sonidoS10.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS10.easy();
						break;
					case 2:
						sonidoS10.normal();
						break;
					case 3:
						sonidoS10.hard();
						break;
				}
			break;
			case 11:
				sonidoS11 = new S11();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS11.notas;
				largoStarArray = sonidoS11.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS11.easy();
						break;
					case 2:
						sonidoS11.normal();
						break;
					case 3:
						sonidoS11.hard();
						break;
				}
			break;
			case 12:
				sonidoS12 = new S12();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS12.notas;
				largoStarArray = sonidoS12.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS12.easy();
						break;
					case 2:
						sonidoS12.normal();
						break;
					case 3:
						sonidoS12.hard();
						break;
				}
			break;
			case 13:
				sonidoS13 = new S13();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS13.notas;
				largoStarArray = sonidoS13.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS13.easy();
						break;
					case 2:
						sonidoS13.normal();
						break;
					case 3:
						sonidoS13.hard();
						break;
				}
			break;
			case 14:
				sonidoS14 = new S14();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS14.notas;
				largoStarArray = sonidoS14.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS14.easy();
						break;
					case 2:
						sonidoS14.normal();
						break;
					case 3:
						sonidoS14.hard();
						break;
				}
			break;
			case 15:
				sonidoS15 = new S15();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS15.notas;
				largoStarArray = sonidoS15.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS15.easy();
						break;
					case 2:
						sonidoS15.normal();
						break;
					case 3:
						sonidoS15.hard();
						break;
				}
			break;
			case 16:
				sonidoS16 = new S16();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS16.notas;
				largoStarArray = sonidoS16.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS16.easy();
						break;
					case 2:
						sonidoS16.normal();
						break;
					case 3:
						sonidoS16.hard();
						break;
				}
			break;
			case 17:
				sonidoS17 = new S17();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS17.notas;
				largoStarArray = sonidoS17.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS17.easy();
						break;
					case 2:
						sonidoS17.normal();
						break;
					case 3:
						sonidoS17.hard();
						break;
				}
			break;
			case 18:
				sonidoS18 = new S18();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS18.notas;
				largoStarArray = sonidoS18.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS18.easy();
						break;
					case 2:
						sonidoS18.normal();
						break;
					case 3:
						sonidoS18.hard();
						break;
				}
			break;
			case 19:
				sonidoS19 = new S19();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS19.notas;
				largoStarArray = sonidoS19.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS19.easy();
						break;
					case 2:
						sonidoS19.normal();
						break;
					case 3:
						sonidoS19.hard();
						break;
				}
			break;
			case 20:
				sonidoS20 = new S20();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS20.notas;
				largoStarArray = sonidoS20.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS20.easy();
						break;
					case 2:
						sonidoS20.normal();
						break;
					case 3:
						sonidoS20.hard();
						break;
				}
			break;
			case 21:
				sonidoS21 = new S21();
				cancion = staticVars.canciones[staticVars.numCancion];	
				notasMatrix = sonidoS21.notas;
				largoStarArray = sonidoS21.largoStar;
				switch(staticVars.dificultad){
					case 1:
						sonidoS21.easy();
						break;
					case 2:
						sonidoS21.normal();
						break;
					case 3:
						sonidoS21.hard();
						break;
				}
			break;
		}//aqui empiezan a considerar todos los tiempos
		// Difficulty 1, 2 or 3 selects the easy, medium or hard timing constants; any other value
		// keeps the previous ones.
		switch(staticVars.dificultad){
			case 1:
				delay = delayEasy;
				speed = speedEasy;
				corrimientoLinea = corrimientoLineaE;
				factorSpeed = factorSpeedE;
			break;
			case 2:
				delay = delayMed;
				speed = speedMed;
				corrimientoLinea = corrimientoLineaM;
				factorSpeed = factorSpeedM;
			break;
			case 3:
				delay = delayHard;
				speed = speedHard;
				corrimientoLinea = corrimientoLineaH;
				factorSpeed = factorSpeedH;
			break;
		}
	}
	//pre-creo las notas para crearlas mas rapido cuando sea su tiempo.
	private void preCreaNotas(){
		//elimina las lineas
		while(GameObject.Find("linea1(Clone)")){
			// Clones left from a previous run are destroyed one at a time by name.
			// DestroyImmediate removes each one at once, so the next Find no longer returns it.
			DestroyImmediate(GameObject.Find("linea1(Clone)"));
		}
		//elimina las notas
		while(GameObject.Find("notaBASE(Clone)")){
			DestroyImmediate(GameObject.Find("notaBASE(Clone)"));
		}
		
		int i = 0;
		// Walks the chart up to the -1 sentinel, counting rows and turning each hit time into a
		// spawn time before building its objects. inicializaCancion assigns notasMatrix from a
		// newly created song object each time, so every rebuild shifts the times of that object's
		// chart once.
		while(notasMatrix[i,0] != -1){
			totalNotas ++;
			// Spawn time = hit time - speed + delay + song offset. On hard with song offset 0, a
			// note at 10 s spawns at 10 - 1.7 + 0.205 = 8.505 s and then takes 1.7 s to reach
			// posZfin.
			notasMatrix[i,0] = notasMatrix[i,0] - speed + (delay + delayCancion[staticVars.numCancion]);
			creaNotas(i);
			i++;
		}
	}
	//crea las notas y sus lineas si es que tienen.
	private void creaNotas(int i){
		float x = 0;
		// The lane in column 1 picks the x position; any other value leaves x at 0.
		switch( (int) notasMatrix[i,1] ){
			case 1:
				x = posX1;
				break;
			case 2:
				x = posX2;
				break;
			case 3:
				x = posX3;
				break;
			case 4:
				x = posX4;
				break;
			case 5:
				x = posX5;
				break;
		}
		
		Vector3 position = new Vector3( x, posY ,posZ);
		// Long notes have column 4 cleared to 0.
		if(notasMatrix[i,2] > 0){
			notasMatrix[i,4] = 0;
		}
		// Only the first 25 rows get a new clone of notaBASE. Row i from 25 on shares the object
		// of row i-25, so rows 0, 25, 50 and so on use one object. matarNota advances inicioNotas
		// once 25 rows are active, which bounds how many rows Update handles at a time.
		if(i < 25){
			notas[i] = Instantiate(GameObject.Find("notaBASE"), position, Quaternion.identity) as GameObject;
		}else{
			notas[i] = notas[i - 25];
		}
		notas[i].renderer.enabled = false;		
		notas[i].transform.rotation = Quaternion.Euler(270,0,0);
		
		if(notasMatrix[i,2] > 0){
			Vector3 positionL = new Vector3( x, posYlinea ,posZ - corrimientoLinea);
			// The first ten long notes get a new line clone parented to the guitar and are
			// recorded in lineasPasadasArray. Later long notes share those lines in turn: the 11th
			// takes the 1st's line, the 12th the 2nd's, and the 21st wraps back to the 1st.
			if(lineasPasadas < 10){
				lineasPasadasArray[lineasPasadas] = i;
				lineas[i,0] = Instantiate(lasLineas, positionL, Quaternion.identity) as GameObject;
				lineas[i,0].transform.rotation = Quaternion.Euler(270,180,180);
				lineas[i,0].renderer.enabled = false;
				lineas[i,0].transform.parent = laGuitarra.transform;
				cont_lineas ++;
			}else{
				lineas[i,0] = lineas[lineasPasadasArray[indexLineasPasadasArray],0];
				indexLineasPasadasArray ++;
				if(indexLineasPasadasArray == 10)
					indexLineasPasadasArray = 0;
			}
			lineasPasadas ++;
			int j = 0;
			// Each long note starts with one segment, index 0.
			staticVars.numLineas[i] = j;
		}
	}
	//metodo para matar una nota.
	public void matarNota(objetos objeto){
		// Retires a note once: it hides the note, nulls its slot and counts it. When at least 25
		// spawned notes lie past inicioNotas, the window start moves up by one.
		if(notas[objeto.index] != null){
			if(staticVars.totalNotas - staticVars.inicioNotas >= 25){
				staticVars.inicioNotas ++;
			}
			notas[objeto.index].renderer.enabled = false;
			notas[objeto.index] = null;
			notasMuertas ++;
		}
	}
	
	//metodos para matar las lineas.
	public void matarLinea(objetos objeto){
		// Stops and hides one line segment. The slot stays filled, so a later long note can reuse
		// the line.
		lineas[objeto.index,objeto.index2].transform.GetComponent<AnimaSprites>().Play = false;
		lineas[objeto.index,objeto.index2].transform.GetComponent<AnimaSprites>().stop = 0;
		lineas[objeto.index,objeto.index2].renderer.enabled = false;
	}
	private	void notaLargaMiss(int index, bool soltada){
		if(notasMatrix[index,2] > 0){
			lineas[index,0].transform.GetComponent<AnimaSprites>().stop = 28;
			for(int i = 0 ; i <= staticVars.numLineas[index];i++){
				if(lineas[index,i] != null){
					staticVars.indexTextura[index] = 58;
					lineas[index,i].transform.localPosition = new Vector3(lineas[index,i].transform.localPosition.x, posYlineaDespues, lineas[index,i].transform.localPosition.z);
				}
			}
		}
	}
	
	private	void miss(int index){
		// Breaks the current star phrase on its first miss. The scan goes back from the newest
		// spawned row to the latest row where the star flag turns on, then clears up to
		// largoStarArray[indexStarPower] flags from there and resets their texture row. For
		// example, flags 0,1,1,1 at rows 4-7 with length 3 clear rows 5, 6 and 7.
		if(indexStarPower == indexStarPower2){
			int i;
			int indexFinal = 0;
			for(i = staticVars.totalNotas - 1 ; i > 0 ; i--){
				if(notasMatrix[i,3] == 1 && notasMatrix[i - 1,3] == 0){
					indexFinal = i;
					indexStarPower2 ++;
					break;
				}
			}
			int largoStarIndex = (int) largoStarArray[indexStarPower];
			if(indexFinal != 0){
				for( i = 1 ; i <= largoStarIndex ; i ++){
					if(notasMatrix[indexFinal,3] == 1){
						notasMatrix[indexFinal,3] = 0;
						if(notas[indexFinal] != null){
							notas[indexFinal].transform.renderer.material.mainTextureOffset = new Vector2(notas[indexFinal].transform.renderer.material.mainTextureOffset.x, 0);
						}
					}
					indexFinal ++;
				}
			}
		}
		// A forgiven miss is counted but keeps streak, combo and energy; without backups left,
		// missCombo applies the full penalty. In both cases the long-note line is dropped.
		if(contadorBackup <= 0){
			missCombo();
		}else{
			contadorBackup --;
			staticVars.conteoNotasMiss ++;	
		}
		notaLargaMiss(index,false);
	}
	
	//NUNCA CREAR CLASES QUE HAGAN ALPHA!! SOLO MATAR Y CREAR EN CADA FRAME...
	void calculaAlpha(int i, GameObject mc, string nombre){
		Hashtable parametro = new Hashtable();
		parametro.Add("name", nombre + i);
		parametro.Add("time", 0.6f);
		parametro.Add("alpha", 1f);
		parametro.Add("easetype","linear");
		
		float x1 = 12.5f;
		float y1 = 0;
		float x2 = 16.3f;
		float y2 = 0.7f;
		float m = (y2 - y1)/(x2 - x1);
		float yy = m * mc.transform.position.z - m * x1 + y1;
		switch(staticVars.dificultad){
			case 1:
				yy += 0.5f;
				break;
			case 2:
				yy += 0.25f;
				break;
		}
		parametro.Add("delay", yy);
	}
	//vuelve todas las notas a la normalidad
	private	void terminaStarPower(){
		// Undoes star power: the lights return to their animation, particles stop, the timer
		// clears, the combo is halved (2→1, 4→2, 6→3, 8→4), the guitar textures go back to u = 0,
		// and lane and line colours are restored. cont.terminaStarPower is called last.
		GameObject.Find("LuzTrineo").animation.enabled = true;
		GameObject.Find("LuzTrineo2").animation.enabled = true;
		GameObject.Find("ParticleSP").transform.GetComponent<ParticleSystem>().enableEmission = false;
		starPower = false;
		contadorStarPower = 0;
		staticVars.terminarStarPower = true;
		
		staticVars.starReadyMostrado = false;
		staticVars.apareceStarReady = false;
		
		switch(staticVars.combo){
			case 2:
				staticVars.combo = 1;
				break;
			case 4:
				staticVars.combo = 2;
				break;
			case 6:
				staticVars.combo = 3;
				break;
			case 8:
				staticVars.combo = 4;
				break;
		}
		// Multiplier clip frames: combos 1-4 use frames 1-4, combo 6 uses frame 5 and combo 8 uses
		// frame 6.
		if(staticVars.combo <= 4){
			multiMC.gotoAndStop(staticVars.combo);
		}else if(staticVars.combo == 6){
			multiMC.gotoAndStop(5);	
		}else if(staticVars.combo == 8){
			multiMC.gotoAndStop(6);
		}
		GameObject.Find("GUITARRA").renderer.material.mainTextureOffset = new Vector2(0, GameObject.Find("GUITARRA").renderer.material.mainTextureOffset.y);
		GameObject.Find("guitarraplano").renderer.material.mainTextureOffset = new Vector2(0, GameObject.Find("guitarraplano").renderer.material.mainTextureOffset.y);
		//SETEAR COLORES
		
		
		GameObject.Find("Nota 1").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzverde";
		GameObject.Find("Nota 1").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 1").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploverde";		
		GameObject.Find("Nota 1").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 1").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressverde";
		GameObject.Find("Nota 1").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		GameObject.Find("Nota 2").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzroj";
		GameObject.Find("Nota 2").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 2").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploroj";	
		GameObject.Find("Nota 2").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 2").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressroj";	
		GameObject.Find("Nota 2").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		GameObject.Find("Nota 3").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzamarill";		
		GameObject.Find("Nota 3").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 3").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploamarill";
		GameObject.Find("Nota 3").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 3").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressamarill";
		GameObject.Find("Nota 3").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		GameObject.Find("Nota 4").transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzazul";
		GameObject.Find("Nota 4").transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 4").transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploazul";	
		GameObject.Find("Nota 4").transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
		GameObject.Find("Nota 4").transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressazul";
		GameObject.Find("Nota 4").transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
		
		//SETEAR COLORES LINEAS
		for(int i = 0; i < cont_lineas; i++){
			// Each line's colour follows its x position, compared exactly with the lane positions.
			// A line whose x matches no lane keeps its prefix but is still reloaded.
			if(lineas[lineasPasadasArray[i],0].transform.localPosition.x == posX1){
				lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().prefijo = "wavegreen";
			}else if(lineas[lineasPasadasArray[i],0].transform.localPosition.x == posX2){
				lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().prefijo = "wavered";
			}else if(lineas[lineasPasadasArray[i],0].transform.localPosition.x == posX3){
				lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().prefijo = "waveamarill";
			}else if(lineas[lineasPasadasArray[i],0].transform.localPosition.x == posX4){
				lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().prefijo = "waveazul";
			}
		lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().cambiaSprites();
		}
		
		staticVars.enStarPower = false;
		
		cont.terminaStarPower();
	}
	//termino la cancion, method y method derivado respectivamente.
	private	void cancionTerminada(){
		// Normal end: clearing empezarJuego stops the gameplay block in Update before the results
		// are shown.
		empezarJuego = false;
		finCancion(true);
	}
	
	public void volverMenu(){
		// Leaves the song for the menu. It stops the speakers and star power, resets static state,
		// hides all notes, turns off stage particles for stages 1, 2 and 5, advances the tip
		// 1→2→3→1, picks the menu destination, and loads the scene 1.5 s later.
		staticMenu.currentCancion = 1;
		for(int i = 0 ; i < 4 ; i ++)
			transform.Find("guitarSpeaker0" + i).GetComponent<Animation>().Stop();
		indexTexturaStarReady = 1;
		staticVars.apareceStarReady = false;
		transform.Find("starReadyPanel").renderer.enabled = false;
		seteaBotonesColor();
		staticVars.finCancion = 1;
		if(starPower)
			terminaStarPower();
		staticVars.cicloCancion = 1;
		staticVars.reintentos = 0;
		staticVars.inicializar();
		
		laCancion.Stop();
		mataNotas();
		switch( staticMenu.currentStage ){
			case 1:
			case 2:
			case 5:
				GameObject.Find("Particle System").GetComponent<ParticleEmitter>().enabled = false;
				GameObject.Find("Particle System").GetComponent<ParticleRenderer>().enabled = false;
				break;
		}
		
		staticMenu.tip ++;
		if(staticMenu.tip > 3)
			staticMenu.tip = 1;
		GameObject.Find("CamaraLoading").transform.camera.enabled = true;
		if(staticMenu.tipoPlay != "quick"){
			staticMenu.ir = "worldmap";
		}else{
			staticMenu.ir = "quickPlay";
		}
		
		StartCoroutine(startMenu());
	}
	
	private	IEnumerator startMenu(){
		// Finishing stage 5 when maxStage is 6 loads the Ending scene instead of the main menu.
		yield return new WaitForSeconds(1.5f);
		if(staticMenu.currentStage == 5 && staticMenu.maxStage == 6){
			staticMenu.ir = "normal";
			Application.LoadLevel("Ending");	
		}else{
			Application.LoadLevel("mainMenu");
		}
	}
	
	private	void mueveCamara(){
		// Moves the camera to the intro pose over 1.5 s and then runs volverMenu on laGuitarra.
		// maxStage is raised here, before the move finishes, unless the game is a demo.
		Hashtable parametro = new Hashtable();
		parametro.Clear();
		parametro.Add("position", new Vector3(GameObject.Find("CamaraGuitarra").transform.localPosition.x,0.5711662f,-3.148935f));
		parametro.Add("delay", 0.05f);
		parametro.Add("oncomplete", "volverMenu");
		parametro.Add("oncompletetarget", laGuitarra);
		parametro.Add("time", 1.5f);
		parametro.Add("name", "tweenCamara");
		parametro.Add("easetype","easeInOutSine");
		iTween.MoveTo(GameObject.Find("CamaraGuitarra"),parametro);
		if(!staticMenu.isDemo){
			staticMenu.maxStage ++;
		}
	}
	
	//esperapara cambiar los iconos.
	private	void cambiaLabelsMusicos(){
	}
	//compureba los mensajes de combo
	private	void compruebaLabelsMusicos(){
	}
	private	void tocaSonidoCombo(int tipo){
		// Plays staticVars.sonidosCombo[tipo] on the message panel's audio source.
		GameObject.Find("sMensajesPanel").GetComponent<AudioSource>().clip = staticVars.sonidosCombo[tipo];
		GameObject.Find("sMensajesPanel").GetComponent<AudioSource>().Play();
	}
	private	void compruebaComboMensaje(){
		//EXELENT
		if(staticVars.streak >= 25 && staticVars.streak <= 26){
			// Matches two-value streak windows: 25-26, 50-51, 100-101, 150-151, 200-201 and
			// 250-251. Each match plays a sound, shows the combo clip with its number, and sets
			// comboMensajeVisto, which sacaMensajes clears 2 s later.
			tocaSonidoCombo(0);
			staticVars.comboMensajeVisto = true;
			Invoke("sacaMensajes", 2f);
			stage.addChild(combomsgMC);
			combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "25";
			combomsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		}else if(staticVars.streak >= 50 && staticVars.streak <= 51){
			tocaSonidoCombo(1);
			staticVars.comboMensajeVisto = true;
			Invoke("sacaMensajes", 2f);
			stage.addChild(combomsgMC);
			combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "50";
			combomsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		}else if(staticVars.streak >= 100 && staticVars.streak <= 101){
			tocaSonidoCombo(2);
			staticVars.comboMensajeVisto = true;
			Invoke("sacaMensajes", 2f);
			stage.addChild(combomsgMC);
			combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "100";
			combomsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		}else if(staticVars.streak >= 150 && staticVars.streak <= 151){
			tocaSonidoCombo(3);
			staticVars.comboMensajeVisto = true;
			Invoke("sacaMensajes", 2f);
			stage.addChild(combomsgMC);
			combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "150";
			combomsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		}else if(staticVars.streak >= 200 && staticVars.streak <= 201){
			tocaSonidoCombo(4);
			staticVars.comboMensajeVisto = true;
			Invoke("sacaMensajes", 2f);
			stage.addChild(combomsgMC);
			combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "200";
			combomsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		}else if(staticVars.streak >= 250 && staticVars.streak <= 251){
			tocaSonidoCombo(4);
			staticVars.comboMensajeVisto = true;
			Invoke("sacaMensajes", 2f);
			stage.addChild(combomsgMC);
			combomsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc2").getChildByName<TextField>("texto").text = "250";
			combomsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
		}
	}
	//saco el mensaje
	private void sacaMensajes(){
		// Runs 2 s after a combo message. Clearing comboMensajeVisto lets Update check for
		// messages again.
		staticVars.comboMensajeVisto = false;
		Invoke("apagaMensajes", 1.2f);
	}
	private void apagaMensajes(){
	}
	
	void Update () {
		
		if(!laCancion.isPlaying){
			
			// While the song is stopped, Update polls the share result. compartido 2 refreshes the
			// coin total, marks the song as shared and plays done; 1 re-arms the share button.
			// Both reset the flag to 0.
			if(obsadexFacebook.Instance.compartido == 2){
				yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("mc18").getChildByName<TextField>("texto").text = PlayerPrefs.GetInt("COINS").ToString();
				PlayerPrefs.SetInt("FBshared" + staticVars.numCancion,2);
				yourockmsgMC.getChildByName<MovieClip>("mc").gotoAndPlay("done");
				obsadexFacebook.Instance.compartido = 0;
			}else if(obsadexFacebook.Instance.compartido == 1){
				yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").addEventListener(MouseEvent.MOUSE_DOWN,shareFacebook);
				yourockmsgMC.getChildByName<MovieClip>("mc").getChildByName<MovieClip>("b2").visible = true;
				yourockmsgMC.getChildByName<MovieClip>("mc").gotoAndStop("fin");
				obsadexFacebook.Instance.compartido = 0;
			}
		}
		// The combo check runs once each time comboMensajeMostrar is cleared; missCombo clears it
		// when no message is showing.
		if(!staticVars.comboMensajeMostrar && !staticVars.comboMensajeVisto && laCancion.isPlaying && !staticVars.pauseGame){
			staticVars.comboMensajeMostrar = true;
			compruebaComboMensaje();
		}
		
		// Energy refill: on the 4th frame energy gains 8, capped at 28, and the bar scales to
		// energia/29; at frame 21 the effect ends. For example, energy 15 becomes 23.
		if(bonusEnergia){
			Debug.LogError("entro C");
			indexTexturaEnergiaFill ++;
			if(indexTexturaEnergiaFill == 4){
				staticVars.energia += 8;
				if(staticVars.energia > 28)
					staticVars.energia = 28;
				energiaMC.scaleY = staticVars.energia / 29f;
			}
			if(indexTexturaEnergiaFill >= 21){
				indexTexturaEnergiaFill = 1;
				bonusEnergia = false;
			}
		}
		
		// Star-ready cue: with exactly 9 balls and the song past 3.5 s, the sound plays on the
		// first frame. After 71 frames the cue is marked as shown so it does not repeat.
		if(!staticVars.apareceStarReady && staticVars.aumentaPelota == 9 && !staticVars.starReadyMostrado && empezarJuego && !staticVars.pauseGame && staticVars.finCancion == 0 && laCancion.time > 3.5f){
			if(indexTexturaStarReady == 1 && laCancion.isPlaying && !staticVars.pauseGame && staticVars.finCancion == 0 && laCancion.time > 3.5f){
				transform.Find("starReadyPanel").GetComponent<AudioSource>().clip = staticVars.starReadyS;
				transform.Find("starReadyPanel").GetComponent<AudioSource>().Play();
			}
			indexTexturaStarReady ++;
			if(indexTexturaStarReady >= 72){
				indexTexturaStarReady = 1;
				staticVars.apareceStarReady = true;
				staticVars.starReadyMostrado = true;
			}
		}
		
		
		// The main gameplay block runs only while the game is not paused and after comenzarJuego
		// has set empezarJuego.
		if(!staticVars.pauseGame && empezarJuego){
			
			// Reaching the sentinel row, or an index past the array's end, sets alFinal.
			try{
				if(notasMatrix[notasMuertas,0] == -1){
					staticVars.alFinal = true;
				}
			}catch{
				Debug.Log("irreal x2");
				staticVars.alFinal = true;
			}
			
			// Once the audio has stopped, the song finishes if finCancion is still 0 and the
			// sentinel sits at totalNotas; star power is ended first. Setting finCancion to 2
			// keeps this from running twice.
			if(!laCancion.isPlaying){
				// El tiempo de la cancion terminó, no existen mas notas.
				notasMuertas = totalNotas;
				if(notasMatrix[totalNotas,0] == -1 && staticVars.finCancion == 0){
					
					if( notasMatrix[notasMuertas,2] > 0 ){
						int i;
						int breakCount = 0;
						// For a sentinel row with a length, segments are counted up to the first
						// non-null one. The song ends only when that count equals numLineas.
						for(i = 0 ; i <= staticVars.numLineas[notasMuertas] ; i++){
							if(lineas[notasMuertas,i] != null)
								break;
							breakCount ++;
						}
						if(breakCount == staticVars.numLineas[notasMuertas]){
							if(starPower){
								terminaStarPower();
							}
							staticVars.finCancion = 2;
							cancionTerminada();
						}
					}else{
						if(starPower){
							terminaStarPower();
						}
						staticVars.finCancion = 2;
						cancionTerminada();
					}
				}
			}else{
				//la cancion aun esta activa.
				if(staticVars.finCancion != 1){			
					// Good/miss feedback runs for 15 frames. Frames 1 and -1 apply the look, and
					// at 16 the counter wraps and the feedback ends, unless a key is still held
					// (enPress).
					if(staticVars.apareceGoodMiss){
						if(staticVars.indexGoodOrMissTextura == -1){
							if(staticVars.goodOrMiss == 1){	
								seteaGoodMiss(true);
							}else{
								seteaGoodMiss(false);
							}
						}else if(staticVars.indexGoodOrMissTextura == 1){
							if(staticVars.goodOrMiss == 1){
								seteaGoodMiss(true);
							}else{
								seteaGoodMiss(false);
							}
						}
						staticVars.indexGoodOrMissTextura ++;
						if(staticVars.indexGoodOrMissTextura >= 16){
							staticVars.indexGoodOrMissTextura = 1;
							if(!staticVars.enPress){
								staticVars.apareceGoodMiss = false;
								restauraGoodMiss();
							}
						}
					}
					
					//el movimiento de la luz roja
					float valorY = materialGuitarraPlano.mainTextureOffset.y;
					// Scrolls the guitar surface texture. The offset grows by 4.87 every speed
					// seconds, times the texture scale, and is kept between 0 and 1 by % 1. With
					// speed 2 and scale 1, after 1 s the offset is 2.435 % 1 = 0.435.
					float x1 = 0;
					float y1 = 0;
					
					float x2 = speed;
					float y2 = 4.87f;
					float m = (y2 - y1)/(x2 - x1);
					float yy = m * posicionlineaguitarra - m * x1 + y1;
					posicionlineaguitarra += Time.smoothDeltaTime;
					yy *= materialGuitarraPlano.mainTextureScale.y;
					
					float velocidad = yy;
					valorY = velocidad % 1;
					
					
					if(valorY > 1){
						valorY = 0;
					}
					
					materialGuitarraPlano.mainTextureOffset = new Vector2(materialGuitarraPlano.mainTextureOffset.x, valorY);
					bool recienActivado = false;
					// Star power starts when it is not already on, at least 9 balls are stored,
					// starPowerReady is set, and a trigger arrives. The trigger is automatic for
					// guitar 13, and otherwise the key, the gamepad button or touch slot 4.
					if(!starPower && (staticVars.aumentaPelota >= 9)){
						if(siempreStarPower || Input.GetKeyDown(staticVars.starPowerKey) || staticMenu.getjoyDown(staticVars.starPowerKeyG) || touch.aprete[4]){
							if(staticVars.starPowerReady){//entra en starpower
								GameObject.Find("LuzTrineo").animation.enabled = false;
								GameObject.Find("LuzTrineo").light.color = new Color(0,0.8f,1);
								GameObject.Find("LuzTrineo").light.intensity = 2.5f;
								GameObject.Find("LuzTrineo2").animation.enabled = false;
								GameObject.Find("LuzTrineo2").light.color = new Color(0,0.8f,1);
								GameObject.Find("LuzTrineo2").light.intensity = 3f;
								GameObject.Find("ParticleSP").transform.GetComponent<ParticleSystem>().enableEmission = true;
								
								// Lanes 1-4 and every line clone switch to the cyan sprites.
								for(int i = 1 ; i <= 4 ; ++ i){
									GameObject.Find("Nota " + i).transform.Find("franjaBase").GetComponent<AnimaSprites>().prefijo = "luzceleste";
									GameObject.Find("Nota " + i).transform.Find("franjaBase").GetComponent<AnimaSprites>().cambiaSprites();
									GameObject.Find("Nota " + i).transform.Find("press1").GetComponent<AnimaSprites>().prefijo = "exploceleste";
									GameObject.Find("Nota " + i).transform.Find("press1").GetComponent<AnimaSprites>().cambiaSprites();
									GameObject.Find("Nota " + i).transform.Find("press3").GetComponent<AnimaSprites>().prefijo = "glowpressceleste";
									GameObject.Find("Nota " + i).transform.Find("press3").GetComponent<AnimaSprites>().cambiaSprites();
								}
								Debug.LogError("son " + cont_lineas);
								for(int i = 0; i < cont_lineas; i++){
									lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().prefijo = "waveceleste";
									lineas[lineasPasadasArray[i],0].transform.GetComponent<AnimaSprites>().cambiaSprites();
								}
								GameObject.Find("efectoJuntaStarPower1").transform.GetComponent<AnimaSprites>().Play = true;
								GameObject.Find("efectoJuntaStarPower2").transform.GetComponent<AnimaSprites>().Play = true;
								GameObject.Find("efectoJuntaStarPower3").transform.GetComponent<AnimaSprites>().Play = true;
								GameObject.Find("efectoJuntaStarPower4").transform.GetComponent<AnimaSprites>().Play = true;
								GameObject.Find("scoreCombo").GetComponent<AudioSource>().Play();
								staticVars.enStarPower = true;
								starPower = true;
								staticVars.starPowerReady = false;
								staticVars.quitaStarPower = true;
								// The stored balls are spent: aumentaPelota goes to 0 and
								// aumentaPelotaAux to 10, which the drain below counts down.
								staticVars.aumentaPelota = 0;
								staticVars.starReadyMostrado = false;
								aumentaPelotaAux = 10;
								// The multiplier doubles: 1→2, 2→4, 3→6, 4→8. terminaStarPower
								// halves it back.
								switch(staticVars.combo){
									case 1:
										staticVars.combo = 2;
										break;
									case 2:
										staticVars.combo = 4;
										break;
									case 3:
										staticVars.combo = 6;
										break;
									case 4:
										staticVars.combo = 8;
										break;									
								}
								if(staticVars.combo <= 4){
									multiMC.gotoAndStop(staticVars.combo);
								}else if(staticVars.combo == 6){
									multiMC.gotoAndStop(5);	
								}else if(staticVars.combo == 8){
									multiMC.gotoAndStop(6);
								}
								
								//setea la textura
								GameObject.Find("GUITARRA").renderer.material.mainTextureOffset = new Vector2(0.5f, GameObject.Find("GUITARRA").renderer.material.mainTextureOffset.y);
								// Both guitar textures shift to u = 0.5 for the star look;
								// terminaStarPower sets u back to 0.
								GameObject.Find("guitarraplano").renderer.material.mainTextureOffset = new Vector2(0.5f, GameObject.Find("guitarraplano").renderer.material.mainTextureOffset.y);
								
								llenaSPMC.scaleY = 0;
								cont.empiezaStarPower();
								// recienActivado makes the drain step below skip the frame in
								// which star power was activated.
								recienActivado = true;
							}
						}
					}
					
					
					
					// Drains aumentaPelotaAux after activation. With quitaStarPower2 and
					// quitaStarPower3 both starting false, the two flags cycle through four
					// states: the first takes one off and the third stops once the value is 1.
					// From 10, that is nine steps four frames apart, ending about 35 frames later
					// with aumentaPelotaAux at 0 and quitaStarPower cleared.
					if(!recienActivado && staticVars.quitaStarPower){
						if(!staticVars.quitaStarPower2){
							if(!staticVars.quitaStarPower3){
								staticVars.quitaStarPower2 = true;
								aumentaPelotaAux --;
							}else{
								staticVars.quitaStarPower3 = false;							
							}
						}else{
							if(staticVars.quitaStarPower3){
								staticVars.quitaStarPower2 = false;
								if(aumentaPelotaAux == 1){
									aumentaPelotaAux = 0;							
									staticVars.quitaStarPower = false;
								}
							}else{					
								staticVars.quitaStarPower3 = true;
							}
						}
					}
					
					
					
					// Star power ends once contadorStarPower exceeds tiempoStarPower seconds, for
					// example after 14 s with a 4 s guitar bonus. siempreStarPower suppresses the
					// timeout.
					if(starPower){
						contadorStarPower += Time.smoothDeltaTime;
						if(contadorStarPower > tiempoStarPower && !siempreStarPower){
							terminaStarPower();
						}
					}
					
					//recorro todas las notas que ya se pueden detectar...
					for(int i = staticVars.inicioNotas ; i < staticVars.totalNotas ; i++){
						
						// Scans the window of rows from inicioNotas to staticVars.totalNotas. A
						// row spawns when its object is free, hidden, neither hit nor lost, and
						// its spawn time has been reached. Spawning raises staticVars.totalNotas,
						// so several rows can spawn in one frame, while the first row still in the
						// future stops the scan, which relies on rows being sorted by time.
						if(notasMatrix[i,0] != -1 && laCancion.isPlaying){
							if(notas[i] != null && staticVars.colision[i] == 0 && !notas[i].renderer.enabled && !staticVars.perdida[i] && notasMatrix[i,0] <= laCancion.time){
								notasMatrix[i,6] = laCancion.time;
								// A note's clock starts at the song time. It takes the previous
								// note's clock when both share a spawn time, or when they are on
								// the same lane within 0.21 s, so they move in step.
								if(i > 1){
									if(notasMatrix[i,0] == notasMatrix[i - 1,0] && notas[i - 1] != null){
										notasMatrix[i,6] = notasMatrix[i - 1,6];
									}else if( Mathf.Abs(notasMatrix[i,0] - notasMatrix[i - 1,0]) <= 0.21 
									&& notasMatrix[i,1] == notasMatrix[i - 1,1]
									&& notas[i - 1] != null){
										notasMatrix[i,6] = notasMatrix[i - 1,6];
									}
								}
								
								float posXLocal = 0;
								switch( (int) notasMatrix[i,1] ){
									case 1:
										posXLocal = posX1;
										break;
									case 2:
										posXLocal = posX2;
										break;
									case 3:
										posXLocal = posX3;
										break;
									case 4:
										posXLocal = posX4;
										break;
									case 5:
										posXLocal = posX5;
										break;
								}
								// Long notes: the line is coloured by lane (cyan during star
								// power), placed corrimientoLinea behind the head, scaled by
								// length, its animation reset, and every segment shown with
								// texture index 1.
								if(notasMatrix[i,2] > 0){
									//SETEAR COLORES
									if(posXLocal == posX1){
										lineas[i,0].GetComponent<AnimaSprites>().prefijo = "wavegreen";
									}else if(posXLocal == posX2){
										lineas[i,0].GetComponent<AnimaSprites>().prefijo = "wavered";
									}else if(posXLocal == posX3){
										lineas[i,0].GetComponent<AnimaSprites>().prefijo = "waveamarill";
									}else if(posXLocal == posX4){
										lineas[i,0].GetComponent<AnimaSprites>().prefijo = "waveazul";
									}
									if(staticVars.enStarPower){
										lineas[i,0].GetComponent<AnimaSprites>().prefijo = "waveceleste";
									}
									lineas[i,0].GetComponent<AnimaSprites>().cambiaSprites();
									lineas[i,0].transform.localPosition = new Vector3(posXLocal, posYlinea, posZ - corrimientoLinea);
									switch(staticVars.dificultad){
										case 1:
											x1 = 1.015715f;
											y1 = 1f;
										
											x2 = 4.72f;
											y2 = 5f;
											break;
										case 2:
											x1 = 1.015715f;
											y1 = 1f;
										
											x2 = 4.72f;
											y2 = 5f;
										break;
										case 3:
											x1 = 1.015715f;
											y1 = 1f;
										
											x2 = 4.72f;
											y2 = 5f;
										break;
									}
									// Line length maps linearly from 1.015715→1 to 4.72→5 and is
									// then multiplied by factorSpeed; all three difficulties use
									// the same points. Length 2 on hard gives 1.0798*(2-1.0157)+1
									// ≈ 2.063, times 1.2 ≈ 2.48.
									m = (y2 - y1)/(x2 - x1);
									yy = m * notasMatrix[i,2] - m * x1 + y1;
									yy *= factorSpeed;
									int indexAux = 0;
									lineas[i,indexAux].transform.localScale = new Vector3(lineas[i,indexAux].transform.localScale.x, yy, lineas[i,indexAux].transform.localScale.z);
									lineas[i,0].transform.GetComponent<AnimaSprites>().stop = 0;
									lineas[i,0].transform.GetComponent<AnimaSprites>().Play = false;
									lineas[i,0].transform.GetComponent<AnimaSprites>().Loop = true;
									lineas[i,0].transform.GetComponent<AnimaSprites>().entrado = 0;
									for(int ii = 0 ; lineas[i,ii] != null ; ii++){
										staticVars.indexTextura[i] = 1;
										lineas[i,ii].renderer.enabled = true;
									}
								}
								
								
								// Extends the window so the loop also reaches the next row.
								staticVars.totalNotas ++;
								// Texture atlas: u = 0.2 * (lane - 1) picks the lane colour and v
								// = 0.5 marks star notes, so a star note in lane 3 uses (0.4,
								// 0.5).
								if(notasMatrix[i,3] == 0){
									notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0.2f * ((int) notasMatrix[i,1] - 1), 0);
								}else{
									notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0.2f * ((int) notasMatrix[i,1] - 1), 0.5f);
								}
								notas[i].transform.parent = laGuitarra.transform;							
								notas[i].transform.localPosition = new Vector3(posXLocal, posY ,posZ);
								notas[i].renderer.enabled = true;
								staticVars.seVe[i] = false;
							}else if(notasMatrix[i,0] > laCancion.time){
								break;
							}
						}
							
						

						// Every spawned row that is still active moves each frame.
						if(notas[i] != null && notasMatrix[i,0] <= laCancion.time){
							// A plain note moves by its clock, which copies the previous note's
							// clock when they share a spawn time and otherwise grows by
							// smoothDeltaTime.
							if(notasMatrix[i,2] == 0){
								calculaPosZ(i);
								if(i > 1){
									if(notasMatrix[i,0] == notasMatrix[i - 1,0] && notas[i - 1] != null){
										notasMatrix[i,6] = notasMatrix[i - 1,6];
									}else{
										notasMatrix[i,6] += Time.smoothDeltaTime;
									}
								}else{
									notasMatrix[i,6] += Time.smoothDeltaTime;
								}
							}else{
								bool entro = false;
								calculaPosZLinea(i);
								//devuelve si existe por lo menos una linea de la nota que su material es distinto
								//al final del arreglo, pregunto por esto.
								for(int j = 0 ; j <= staticVars.numLineas[i] ; j++){
									// entro is true while some segment is visible and not marked
									// lit; meanwhile the head keeps moving if it has not been hit.
									// Once every segment is lit or gone, the head is hidden and
									// its star texture synced.
									if(lineas[i,j] != null && lineas[i,j].renderer.enabled && !staticVars.lineaLuz[i,j]){
										entro = true;
										break;
									}
								}
								if(entro){
									if(notas[i] != null && notas[i].renderer.enabled && staticVars.colision[i] == 0){
										calculaPosZ(i);
									}
								}else{
									if(notas[i] != null){
										notas[i].renderer.enabled = false;
										compruebaStarPowerNotas(i);
									}
								}
								if(i > 1){
									if(notasMatrix[i,0] == notasMatrix[i - 1,0] && notas[i - 1] != null){
										notasMatrix[i,6] = notasMatrix[i - 1,6];
									}else{
										notasMatrix[i,6] += Time.smoothDeltaTime;
									}
								}else{
									notasMatrix[i,6] += Time.smoothDeltaTime;
								}
							}
						}
					}
				}
			}
		}
		
		//touch
		touch.aprete[4] = false;
	}
	/// <summary>
	/// Keeps a note's atlas column in line with star power: u = 0.8 while it is active, and back to
	/// the lane's column (chosen by exact x) afterwards. cambiada makes each switch happen once per
	/// note.
	/// </summary>
	private void compruebaStarPowerNotas(int i){
		if(starPower){
			if(!staticVars.cambiada[i]){
				staticVars.cambiada[i] = true;
				notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0.8f, notas[i].transform.renderer.material.mainTextureOffset.y);
			}
		}else{
			if(staticVars.cambiada[i]){
				staticVars.cambiada[i] = false;
				if(notas[i].transform.localPosition.x == posX1){
					notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0, notas[i].transform.renderer.material.mainTextureOffset.y);
				}else if(notas[i].transform.localPosition.x == posX2){
					notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0.2f, notas[i].transform.renderer.material.mainTextureOffset.y);
				}else if(notas[i].transform.localPosition.x == posX3){
					notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0.4f, notas[i].transform.renderer.material.mainTextureOffset.y);
				}else if(notas[i].transform.localPosition.x == posX4){
					notas[i].transform.renderer.material.mainTextureOffset = new Vector2(0.6f, notas[i].transform.renderer.material.mainTextureOffset.y);
				}
			}
		}
	}
	/// <summary>
	/// Head z runs linearly from posZ at the spawn time to posZfin speed seconds later, driven by
	/// the note's clock. With speed 2 the slope is (1.4 - (-3))/2 = 2.2, so after 1 s z = -0.8.
	/// </summary>
	private void calculaPosZ(int i){
			float x1 = notasMatrix[i,0];
			float y1 = posZ;
			
			float x2 = notasMatrix[i,0] + speed;
			float y2 = posZfin;
			float m = (y2 - y1)/(x2 - x1);
			float yy = m * notasMatrix[i,6] - m * x1 + y1;
			notas[i].transform.localPosition = new Vector3(notas[i].transform.localPosition.x, notas[i].transform.localPosition.y, yy);
			// On the first frame past posVisible, a star note that follows a non-star note starts
			// a new phrase: indexStarPower is raised and indexStarPower2 synced to it.
			if(yy > posVisible && !staticVars.seVe[i]){
				staticVars.seVe[i] = true;
				if(i != 0 && notasMatrix[i,3] == 1 && notasMatrix[i - 1,3] == 0){
					indexStarPower ++;
					indexStarPower2 = indexStarPower;
				}
			}
			
			compruebaStarPowerNotas(i);
			
			// A plain note past posZfin that was neither hit nor already lost becomes a miss.
			// Either way, the note is retired.
			if( notasMatrix[i,2] == 0 && yy > posZfin ){
				if( staticVars.colision[i] == 0 && !staticVars.perdida[i] ){
					staticVars.perdida[i] = true;
					miss(i);
				}
				matarNota(new objetos{porHumano = false, index = i});
			}
	}
	
	//da animacion segun los fps
	private	void aumentaTextura(int i, float fps){
		// The texture index step scales with frame rate so the animation keeps pace: above 40 fps
		// it advances by 1, between 20 and 40 by 2, between 10 and 20 by 3, and otherwise by 4.
		if(fps > 40){
			staticVars.indexTextura[i] ++;
		}else if(fps < 40 && fps > 20){
			staticVars.indexTextura[i] += 2;
		}else if(fps < 20 && fps >= 10){
			staticVars.indexTextura[i] += 3;
		}else{
			staticVars.indexTextura[i] += 4;
		}
	}
	
	//calcula la posicion de las lineas
	private void calculaPosZLinea(int i){
		// Moves a long note's segments and steps its texture index. Indices from 2 to 17, and
		// above 46 except 59, advance; the 18-45 range loops back to 18 on reaching 46; 59 steps
		// to 60; and index 1 waits.
		float x1 = notasMatrix[i,0];
		float y1 = posZ - corrimientoLinea;
		
		float x2 = notasMatrix[i,0] + speed;
		float y2 = posZfin - corrimientoLinea;
		float m = (y2 - y1)/(x2 - x1);
		float yy = m * notasMatrix[i,6] - m * x1 + y1;
		
		//manda las animaciones factor fps
		int j = 0;
		float fps = (1 / Time.smoothDeltaTime);
		if( (staticVars.indexTextura[i] != 1 && staticVars.indexTextura[i] < 18) || (staticVars.indexTextura[i] != 59 && staticVars.indexTextura[i] > 46)){
			j = 0;
			for( ; j <= staticVars.numLineas[i] ; j ++){
				if(lineas[i,j] != null){
					if(staticVars.lineaLuz[i,j]){
						aumentaTextura(i,fps);
						break;
					}else{
						aumentaTextura(i,fps);
						if(staticVars.indexTextura[i] > 59)
							staticVars.indexTextura[i] = 59;
						break;
					}
				}
			}
		}else if(staticVars.indexTextura[i] == 59){
			staticVars.indexTextura[i] = 60;
		}
		
		if(staticVars.indexTextura[i] >= 18 && staticVars.indexTextura[i] <= 46){
			aumentaTextura(i,fps);
			if(staticVars.indexTextura[i] > 46)
				staticVars.indexTextura[i] = 46;
		}
		
		if(staticVars.indexTextura[i] == 46){
			staticVars.indexTextura[i] = 18;
		}
		
		// A head past posZfin without a hit is a miss. Otherwise, a line still at texture index 1
		// that passes zonaMaxZ is dropped once as a missed long note.
		if( yy > posZfin ){
			if(staticVars.colision[i] == 0 && !staticVars.perdida[i]){
				staticVars.perdida[i] = true;
				//TERMINAR NOTA LARGA
				miss(i);
			}
		}else if(staticVars.indexTextura[i] == 1 && !staticVars.notaLargaPerdida[i] && yy > staticVars.zonaMaxZ){
			staticVars.notaLargaPerdida[i] = true;
			notaLargaMiss(i,false);
		}
		j = 0;
		
		for( ; j <= staticVars.numLineas[i]; j ++){
			if(lineas[i,j] != null){
				float junturaAux;
				// Segment j sits j segment-lengths behind the first, using scale.y * junturaLinea
				// * 1.55 as the length, and shares the head's slope.
				junturaAux = lineas[i,j].transform.localScale.y * junturaLinea * 1.55f;
				y1 = posZ - junturaAux * j - corrimientoLinea;
				y2 = posZfin - junturaAux * j - corrimientoLinea;
				m = (y2 - y1)/(x2 - x1);
				yy = m * notasMatrix[i,6] - m * x1 + y1;
				lineas[i,j].transform.localPosition = new Vector3(lineas[i,j].transform.localPosition.x, lineas[i,j].transform.localPosition.y, yy);
				
				if(staticVars.indexTextura[i] != 1 && staticVars.indexTextura[i] < 59){
					lineas[i,j].renderer.enabled = true;
				}
				// A segment well past the end (world z beyond 1.2 times posZfin plus one length)
				// is stopped and hidden. When that segment is the last one, the note is retired
				// too.
				if(lineas[i,j].transform.position.z > (posZfin + junturaAux) * 1.2){
					matarLinea(new objetos{porHumano = false, index = i, index2 = j});
					if(j == staticVars.numLineas[i]){
						matarNota(new objetos{porHumano = false, index = i});
					}
				}
			}
		}
	}
	
	//puntuacion
	void missCombo(){
		//restar combo
		staticVars.conteoNotasMiss ++;
		// Full miss penalty: it counts the miss, allows a new combo message, takes energy, saves
		// the streak as the max if larger, and resets the streak and the multiplier (2 during star
		// power, otherwise 1).
		if(!staticVars.comboMensajeVisto){
			staticVars.comboMensajeMostrar = false;
		}
		seteaEnergia(false);
		if(staticVars.maxStreak < staticVars.streak){
			staticVars.maxStreak = staticVars.streak;
		}
		staticVars.streak = 0;
		// comboMC shows 000, since the streak is now 0.
		comboMC.text = "00" + staticVars.streak.ToString();
		if(starPower){
			staticVars.combo = 2;
		}else{
			staticVars.combo = 1;
		}
		if(staticVars.combo <= 4){
			multiMC.gotoAndStop(staticVars.combo);
		}else if(staticVars.combo == 6){
			multiMC.gotoAndStop(5);	
		}else if(staticVars.combo == 8){
			multiMC.gotoAndStop(6);
		}
	}
	
	//changeEffects
	public void configuraGoodMiss(bool gana){
			// Restarts the feedback frame counter at 1.
			staticVars.indexGoodOrMissTextura = 1;
			restauraGoodMiss();
	}
	private void restauraGoodMiss(){
	}
	private void seteaGoodMiss(bool gana){
	}
	private	void seteaEnergia(bool gana){
		// On a miss, energy drops by restaVida, noperder refills it to 29, and at 1 or below the
		// bar empties and the song is lost. On a hit, energy gains 1, or 2 during star power,
		// capped at 29. The bar shows energia/29; for example, 20 shows 0.69.
		if(!gana){
			staticVars.goodOrMiss = 2;
			staticVars.indexGoodOrMissTextura = 1;
			staticVars.apareceGoodMiss = true;
			staticVars.energia -= staticVars.restaVida;
			if(noperder)
				staticVars.energia = 29;
			energiaMC.scaleY = staticVars.energia / 29f;
			if(staticVars.energia <= 1){
				staticVars.energia = 1;
				//playerDie
				energiaMC.scaleY = 0;
				finCancion(false);
			}
			tocaSonidoMiss();
		}else{
			staticVars.goodOrMiss = 1;
			staticVars.indexGoodOrMissTextura = 1;
			staticVars.apareceGoodMiss = true;
			if(starPower){
				staticVars.energia += 2;
			}else{
				staticVars.energia ++;
			}
			// At the cap, the bar keeps its previous scale.
			if(staticVars.energia > 29){
				staticVars.energia = 29;
			}else{
				energiaMC.scaleY = staticVars.energia / 29f;
			}
		}
		configuraGoodMiss(gana);
	}
	//sonido missnota
	private	void tocaSonidoMiss(){
		contenedorSonidoMiss.Play();
	}
	
	//OnApplicationQuit
	public	void	OnApplicationQuit()
	{
		// Ends the analytics session when the application quits.
		FLURRY.endSession();
	}
	
	//OnApplicationPause
	public	void	OnApplicationPause(bool pause)
	{
		// Going to the background opens the pause menu unless another panel is already up. On
		// return the audio is paused again, and only sacaPause restarts it.
		if(pause && !otroPanel){
			ponePause();
		}
		if(pause){
			FLURRY.endSession();
		}else{
			laCancion.Pause();
			FLURRY.startSession();
		}
	}
	
	//ponePause
	public	void	ponePause()
	{
		// timeScale 0 halts Invoke calls and delta-time movement, and pauseGame stops Update's
		// gameplay block. The panel waits on frame 1 for a button press.
		laCancion.Pause();
		otroPanel = true;
		Time.timeScale = 0;
		staticVars.pauseGame = true;
		stage.addChild(pausemsgMC);
		pausemsgMC.getChildByName<MovieClip>("mc").gotoAndStop(1);
	}
	
	public void sacaPause(){
		// Resumes the audio from where Pause left it and lets Update's gameplay run again.
		laCancion.Play();
		staticVars.pauseGame = false;
	}
	public	void	finCancionPorPause()
	{
		// Restarts after a pause: the speakers stop, colours reset, audio and notes are cleared, a
		// retry is counted, the song is rebuilt, and the press glows are stopped.
		for(int i = 0 ; i < 4 ; i ++)
			transform.Find("guitarSpeaker0" + i).GetComponent<Animation>().Stop();
		seteaBotonesColor();
		
			laCancion.Stop();
		mataNotas();
		staticVars.reintentos ++;
		reiniciaCancion();
		
		GameObject.Find("Nota 1").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		GameObject.Find("Nota 2").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		GameObject.Find("Nota 3").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		GameObject.Find("Nota 4").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
	}
	//repetirCancion
	public	void	repetirCancion(CEvent e)
	{
		// Retry from the pause menu: the pause listener is removed first and added again at the
		// end, and finCancion = 1 stops the gameplay checks during the reset.
		pauseMC.removeEventListener(MouseEvent.CLICK,Pausar);
		seteaBotonesColor();
		staticVars.finCancion = 1;
		if(starPower)
			terminaStarPower();
			laCancion.Stop();
		staticVars.reintentos ++;
			otroPanel = false;
		stage.removeChild(pausemsgMC);
		reiniciaCancion();
		Time.timeScale = 1;
		pauseMC.addEventListener(MouseEvent.CLICK,Pausar);
		
		Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("SONG", staticVars.numCancion.ToString());
        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
        parameters.Add("ACTION", "RETRY_PAUSE");
        FLURRY.log("GAMEPLAY", parameters);
	}
	//finCancion show label win, max streak, accuracy, good carracter and so
	public	void	finCancion(bool pasada)
	{
		// Ends the song. In both outcomes, the pause button is unhooked and the lane colours are
		// reset.
		pauseMC.removeEventListener(MouseEvent.CLICK,Pausar);
		seteaBotonesColor();
		
		if(!pasada){
			// Lose: star power and audio stop, notes are hidden, a retry is counted, the lose
			// sound plays, and the try-again panel opens 1.5 s later.
			staticVars.finCancion = 1;
			
			if(starPower)
				terminaStarPower();
				laCancion.Stop();
			mataNotas();
			staticVars.reintentos ++;
			//$ llama a reproducir el sonido y a callar la musica
			AudioClip sonidoAux = staticVars.sonidoLose;
			GameObject.Find("starReadyPanel").GetComponent<AudioSource>().PlayOneShot(sonidoAux);
			//$ se envia a la pantalla de juego
			Invoke("llamaTryAgain", 1.5f);
			cont.lose();
			
			Dictionary<string, string> parameters = new Dictionary<string, string>();
	        parameters.Add("SONG", staticVars.numCancion.ToString());
	        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
	        parameters.Add("ACTION", "LOSE");
	        FLURRY.log("GAMEPLAY", parameters);
		}else{
			//sonido de win
			AudioClip sonidoAux = staticVars.sonidoRock;
			GameObject.Find("starReadyPanel").GetComponent<AudioSource>().PlayOneShot(sonidoAux);
			laCancion.Stop();
			staticVars.finCancion = 2;
			
			// Win: the totals are computed here, before apareceHudScore reads them. Accuracy is
			// hits divided by total, rounded to two places through a string.
			staticVars.conteoNotasTotales = staticVars.conteoNotasMiss + staticVars.conteoNotasApretadas;
			staticVars.acurracy = (float) staticVars.conteoNotasApretadas / (float) staticVars.conteoNotasTotales;
			string accAux;
			accAux = staticVars.acurracy.ToString("0.00");
			
			staticVars.acurracy = float.Parse(accAux);
			apareceHudScore();
			cont.win();
			
			Dictionary<string, string> parameters = new Dictionary<string, string>();
	        parameters.Add("SONG", staticVars.numCancion.ToString());
	        parameters.Add("DIFICULTY", staticVars.dificultad.ToString());
	        parameters.Add("ACTION", "CLEAR");
	        FLURRY.log("GAMEPLAY", parameters);
		}
		// Stops the press glow on all four lanes, so none stays lit behind the panel.
		GameObject.Find("Nota 1").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		GameObject.Find("Nota 2").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		GameObject.Find("Nota 3").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		GameObject.Find("Nota 4").transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		indexTexturaStarReady = 1;
	}
	//mensajes para repetir o no.
	
	//llama los mensajes para repetir o no
	private	void llamaTryAgain(){
		// Shows the lose panel; otroPanel keeps the pause menu from opening if the app is paused.
		otroPanel = true;
		stage.addChild(losemsgMC);
		losemsgMC.getChildByName<MovieClip>("mc").gotoAndPlay(1);
	}
	
	//inicializa el arreglo que contiene los objetos que detectan las apretadas.
	private	void inicializaApretaNotas(){
		// Resets the four lane hit detectors after a rebuild.
		transform.Find("Nota " + 1).GetComponent<ApretaNota>().inicializar();
		transform.Find("Nota " + 4).GetComponent<ApretaNota>().inicializar();
		transform.Find("Nota " + 3).GetComponent<ApretaNota>().inicializar();
		transform.Find("Nota " + 2).GetComponent<ApretaNota>().inicializar();
	}
	
	//reinicia la cancion esto lo llama un mensaje de touchandmouse(RETRY) y el inicio
	public void reiniciaCancion(){
		// Retry: the song cycle, number and retry count are kept across staticVars.inicializar,
		// and score, streak, counts, balls, energy and combo are restored from the values saved
		// when the song began. inicializar then zeroes those saved values through iniciaVars, so
		// they are saved again right after.
		int aux1 = staticVars.cicloCancion;
		int aux2 = staticVars.numCancion;
		int aux3 = staticVars.reintentos;
		staticVars.inicializar();
		staticVars.score = scoreAux;
		staticVars.streak = streakAux;
		staticVars.conteoNotasMiss = malasAux;
		staticVars.conteoNotasApretadas = buenasAux;
		staticVars.aumentaPelota = pelotasAux;
		staticVars.energia = energiaAux;
		staticVars.combo = comboAux;
		staticVars.cicloCancion = aux1;
		staticVars.numCancion = aux2;
		staticVars.reintentos = aux3;
		
		inicializar();
		scoreAux = staticVars.score;
		streakAux = staticVars.streak;
		malasAux = staticVars.conteoNotasMiss;
		buenasAux = staticVars.conteoNotasApretadas;
		pelotasAux = staticVars.aumentaPelota;
		comboAux = staticVars.combo;
		energiaAux = staticVars.energia;
		inicializaApretaNotas();
		staticVars.apareceStarReady = false;
		staticVars.starReadyMostrado = false;
		// Restarts the character animations for the new attempt.
		cont.empezar();
	}
	//siguiente cancion, esto llama al touch and mouse(MENU)
	private void siguienteCancion(){
		// Next song: the current score, streak, counts, balls, combo and energy carry over, the
		// cycle and song number go up by one, and the carried values become what a retry will
		// restore.
		staticMenu.currentCancion ++;
		int aux1 = staticVars.cicloCancion;
		int aux2 = staticVars.numCancion;
		float score = staticVars.score;
		int streak = staticVars.streak;
		int malas = staticVars.conteoNotasMiss;
		int buenas = staticVars.conteoNotasApretadas;
		int pelotas = staticVars.aumentaPelota;
		int combo = staticVars.combo;
		int energia = staticVars.energia;		
		staticVars.inicializar();
		staticVars.score = score;
		staticVars.streak = streak;
		staticVars.conteoNotasMiss = malas;
		staticVars.conteoNotasApretadas = buenas;
		staticVars.aumentaPelota = pelotas;
		staticVars.combo = combo;
		staticVars.energia = energia;		
		staticVars.cicloCancion = aux1 + 1;
		staticVars.numCancion = aux2 + 1;
		inicializar();
		
		scoreAux = score;
		streakAux = streak;
		malasAux = malas;
		buenasAux = buenas;
		pelotasAux = pelotas;
		comboAux = combo;
		energiaAux = energia;
		
		inicializaApretaNotas();
	}
	//mata las notas para cuando se necesiten volver a inicializar
	private	void mataNotas(){
		// Hides every note and line segment up to the sentinel and nulls the note slots. The
		// objects stay in the scene, and preCreaNotas destroys the clones on the next rebuild.
		int i = 0;
		int j = 0;
		while(true){
			if(notasMatrix[i,0] == -1)
				break;
			if(notas[i]  != null){
				notas[i].renderer.enabled = false;
				notas[i] = null;
			}
			if(notasMatrix[i,2] > 0){
				j = 0;
				for( ; j <= staticVars.numLineas[i] ; j ++){
					if(lineas[i,j] != null){
						lineas[i,j].renderer.enabled = false;
					}
				}
			}
			i++;
		}
	}
	public	void	otroTipoControl()
	{
	}
}
