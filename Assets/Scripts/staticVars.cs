using UnityEngine;

//estado compartido de una partida (la cancion que se juega) y del jugador (lo que el menu lee y guarda)
public static class staticVars {
	//ajustes
	public static bool XPERIA = false;
	public static string InappKEY = string.Empty;
	public static KeyCode starPowerKey = KeyCode.Space;
	public static string starPowerKeyG = "joystick button 5";

	//zona de golpe en z local de la guitarra: CoreSystem lleva una nota de z -3 a 1.4 en "speed" segundos
	//y la nota llega a su tiempo "delay" segundos antes del final: z = -3 + 4.4 * (speed - delay) / speed,
	//0.892 en facil (2.6 / 0.3), 0.916 en normal (2 / 0.22), 0.869 en dificil (1.7 / 0.205).
	//La zona 0.55 a 1.38 guarda esos puntos con 0.12 segundos o mas antes y 0.18 o mas despues (en dificil,
	//la mas rapida: 2.59 por segundo) y termina antes de 1.4, donde la nota ya es perdida.
	public static float zonaMinZ = 0.55f;
	public static float zonaMaxZ = 1.38f;
	//una nota larga se completa tras apretarla su largo (segundos) * factorDelay
	public static float factorDelay = 1f;
	//energia que quita cada nota perdida (la energia va de 1 a 29)
	public static int restaVida = 2;

	//lo que el menu elige y lee despues de la cancion
	public static int numCancion = 1;
	public static int dificultad = 1;
	public static bool jugando = false;
	public static string tipoPlay = "play";
	public static int guitarraEquipada = 0;
	public static int traje = 0;
	public static int pua1 = 0;
	public static int pua2 = 0;
	public static int amplificador1 = 0;
	public static int amplificador2 = 0;
	public static int pedal1 = 0;
	public static int pedal2 = 0;
	/// <summary>
	/// The rows are indexed by category 1 to 5, leaving row 0 unused. The 14 columns fit the
	/// largest category, which is guitars.
	/// </summary>
	public static float[,] precios_store = new float[6, 14];
	/// <summary>
	/// Index 0 stays blank, and songs 1 to 24 get names in the static constructor.
	/// </summary>
	public static string[] nombreCanciones = new string[25];

	//sonidos
	public static AudioClip[] canciones = new AudioClip[25];
	public static AudioClip[] sonidosCombo = new AudioClip[5];
	public static AudioClip sonidoLose;
	public static AudioClip sonidoRock;
	public static AudioClip starReadyS;

	//estado de la cancion
	public static bool reiniciar;
	public static bool pauseGame;
	public static bool alFinal;
	public static bool enPress;
	public static bool enStarPower;
	public static bool starPowerReady;
	public static bool starReadyMostrado;
	public static bool apareceStarReady;
	public static bool apareceGoodMiss;
	public static bool terminarStarPower;
	public static bool quitaStarPower;
	public static bool quitaStarPower2;
	public static bool quitaStarPower3;
	public static bool comboMensajeMostrar;
	public static bool comboMensajeVisto;
	public static float score;
	public static float acurracy;
	public static float camaraX;
	public static float camaraY;
	public static float camaraZ;
	public static int streak;
	public static int maxStreak;
	public static int combo = 1;
	public static int energia = 28;
	public static int aumentaPelota;
	public static int finCancion;
	public static int cicloCancion = 1;
	public static int reintentos;
	public static int goodOrMiss;
	public static int indexGoodOrMissTextura = 1;
	public static int inicioNotas;
	public static int totalNotas;
	public static int conteoNotasMiss;
	public static int conteoNotasTotales;
	public static int conteoNotasApretadas;

	//por nota (600 como las matrices de las canciones)
	public static int[] colision = new int[600];
	public static int[] indexTextura = new int[600];
	public static int[] numLineas = new int[600];
	public static bool[] cambiada = new bool[600];
	public static bool[] notaLargaPerdida = new bool[600];
	public static bool[] perdida = new bool[600];
	public static bool[] seVe = new bool[600];
	public static bool[] tiempoPressOcupado = new bool[600];
	public static bool[,] lineaLuz = new bool[600, 50];
	//por carril (1 a 5)
	public static int[] botonesApretados = new int[6];

	/// <summary>
	/// Runs before the first use of staticVars. For example, nombreCanciones[3] becomes "Song 3".
	/// </summary>
	static staticVars(){
		for(int i = 1; i < nombreCanciones.Length; i++){
			nombreCanciones[i] = "Song " + i;
		}
		nombreCanciones[0] = string.Empty;
	}

	//deja lista una cancion nueva: puntaje, racha, combo 1, energia 28 de 29, poder estrella y las notas
	public static void inicializar(){
		// reiniciar, the camera values and the menu choices are not touched here, so they carry
		// over between songs.
		pauseGame = false;
		alFinal = false;
		enPress = false;
		enStarPower = false;
		starPowerReady = false;
		starReadyMostrado = false;
		apareceStarReady = false;
		apareceGoodMiss = false;
		terminarStarPower = false;
		quitaStarPower = false;
		quitaStarPower2 = false;
		quitaStarPower3 = false;
		comboMensajeMostrar = false;
		comboMensajeVisto = false;
		score = 0;
		acurracy = 0;
		streak = 0;
		maxStreak = 0;
		combo = 1;
		energia = 28;
		aumentaPelota = 0;
		finCancion = 0;
		cicloCancion = 1;
		reintentos = 0;
		goodOrMiss = 0;
		indexGoodOrMissTextura = 1;
		inicioNotas = 0;
		totalNotas = 0;
		conteoNotasMiss = 0;
		conteoNotasTotales = 0;
		conteoNotasApretadas = 0;

		// The arrays are replaced rather than cleared. Any reference kept to an old array keeps
		// the previous song's state.
		colision = new int[600];
		indexTextura = new int[600];
		numLineas = new int[600];
		cambiada = new bool[600];
		notaLargaPerdida = new bool[600];
		perdida = new bool[600];
		seVe = new bool[600];
		tiempoPressOcupado = new bool[600];
		lineaLuz = new bool[600, 50];
		botonesApretados = new int[6];
	}

	//carga la cancion actual y los sonidos del juego
	public static void cargaCanciones(){
		// Only the current song is loaded, so numCancion must be 0 to 24. A missing resource
		// leaves the slot null.
		canciones[numCancion] = Resources.Load("Canciones/S" + numCancion, typeof(AudioClip)) as AudioClip;
		for(int i = 0; i < sonidosCombo.Length; i++){
			// Slots 0 to 4 hold the files combo1 to combo5.
			sonidosCombo[i] = Resources.Load("Sonidos/combo" + (i + 1), typeof(AudioClip)) as AudioClip;
		}
		sonidoLose = Resources.Load("Sonidos/lose", typeof(AudioClip)) as AudioClip;
		sonidoRock = Resources.Load("Sonidos/rock", typeof(AudioClip)) as AudioClip;
		starReadyS = Resources.Load("Sonidos/starReady", typeof(AudioClip)) as AudioClip;
	}

	//precios de la tienda [categoria, item]: 1 mejoras, 2 guitarras, 3 trajes (en monedas); 4 mundos, 5 monedas (en dolares)
	public static void cargaPrecios(){
		//mejoras: pua, pua x3, pua de acero, x3, amplificador, x3, amplificador grande, x3, pedal, x3, pedal grande, x3
		float[] mejoras = {300, 800, 700, 1800, 400, 1000, 800, 2100, 300, 800, 600, 1500};
		//guitarras 0 a 13
		float[] guitarras = {0, 2000, 5000, 9000, 2500, 6000, 10000, 3000, 7000, 12000, 15000, 25000, 40000, 100000};
		//trajes 0 a 3
		float[] trajes = {0, 8000, 12000, 20000};
		//mundos de la luna y de las montanas
		float[] mundos = {0.99f, 0.99f};
		//monedas: 0 ofertas gratis, 1 a 6 los paquetes de 6000, 25000, 75000, 170000, 400000 y 900000
		float[] monedas = {0, 0.99f, 2.99f, 4.99f, 9.99f, 19.99f, 39.99f};
		// Slot 0 is null so that category numbers match rows, and the loop starts at 1 to skip it.
		// Cells past a category's length stay 0: mejoras fills columns 0 to 11, leaving 12 and 13
		// at 0.
		float[][] categorias = {null, mejoras, guitarras, trajes, mundos, monedas};
		// Recreated on every call, so no price from an earlier load survives.
		precios_store = new float[6, 14];
		for(int c = 1; c < categorias.Length; c++)
			for(int i = 0; i < categorias[c].Length; i++)
				precios_store[c, i] = categorias[c][i];
	}
}
