/*
 * Runs one fret lane of a rhythm game. Each frame it reads keyboard, joystick or touch input for
 * its lane and looks for a note of that lane whose z lies inside the hit zone. On a hit it removes
 * or lights the note and its sustain lines and raises streak, multiplier, score and energy; on a
 * miss it resets the streak and drains energy. Nearly all state is shared with CoreSystem (elCore)
 * and the static classes staticVars and staticMenu. Update drives basicMode, which moves between
 * judging a press (continuaBasic), holding a sustain (continuaPress) and the delay after a plain
 * press (sueltaNota); only lane 1 also handles pause.
 */
using UnityEngine;

public class ApretaNota : MonoBehaviour
{
	/// <summary>
	/// Keyboard key for this lane, read from staticMenu in inicializar; TeclaG is the joystick name
	/// passed to staticMenu.getjoyDown and getjoyUp.
	/// </summary>
	private KeyCode Tecla;
	private string TeclaG;
	/// <summary>
	/// True from the frame a press is judged until release, or until the hold or lowering time runs
	/// out; together with elDelay it tells basicMode which per-frame step to run.
	/// </summary>
	private bool presionada;
	private KeyCode Pause;
	private string PauseG;
	private Light d;
	/// <summary>
	/// Milliseconds the bone stays down after a plain press, or after a sustain has been completed,
	/// before it returns to rest.
	/// </summary>
	private float demoraBajamiento = 300f;
	private bool tolerancia;
	/// <summary>
	/// Milliseconds since the press was judged; -1 means nothing is being timed, and the tiempo
	/// &gt;= 0 checks then skip all hold timing.
	/// </summary>
	private float tiempo;
	private KeyCode rageo;
	private string rageoG;
	private string stringAux;
	/// <summary>
	/// Lane number parsed from this object's name; it is matched against column 1 of notasMatrix
	/// and indexes botonesApretados and the touch arrays (minus one for touch).
	/// </summary>
	private int elIndex;
	/// <summary>
	/// Row of notasMatrix hit by the current press, or -1 when none.
	/// </summary>
	private int index;
	/// <summary>
	/// Sustain length in milliseconds, or 0 for a plain note.
	/// </summary>
	private float tiempoPress;
	/// <summary>
	/// While true, Update steps the star-power fill animation up toward staticVars.aumentaPelota.
	/// </summary>
	private bool muestraAumentoPelota;
	/// <summary>
	/// Number of fill units already drawn; indexTexturaPelota is the frame counter, from 1 to 10,
	/// inside the current unit.
	/// </summary>
	private int indexPelota;
	/// <summary>
	/// While true, miss returns at once; iniciaVars, inicializar and setBloqueo set it back to
	/// false.
	/// </summary>
	private bool bloqueo;
	private int indexTexturaPelota = 1;
	/// <summary>
	/// True while the press may be holding a sustain: basicMode then calls continuaPress each frame
	/// instead of sueltaNota.
	/// </summary>
	private bool elDelay;
	private AudioSource contenedorSonidoMiss;
	private AudioSource laCancion;
	private GameObject elHueso;
	private CoreSystem elCore;

	/// <summary>
	/// Clears per-press state and stops the press3 animation; index is not touched here, so
	/// inicializar sets it itself.
	/// </summary>
	private void iniciaVars()
	{
		elDelay = false;
		presionada = false;
		tolerancia = false;
		tiempo = 0f;
		demoraBajamiento = 300f;
		base.transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
		muestraAumentoPelota = false;
		indexTexturaPelota = 1;
		indexPelota = 0;
		bloqueo = false;
	}

	public void inicializar()
	{
		iniciaVars();
		index = 0;
		bloqueo = false;
		// Object.ToString gives the object name followed by the type, and the sixth character is
		// turned into a digit by subtracting the code of '0' (48); a '3' there gives lane 3.
		stringAux = base.ToString();
		elIndex = stringAux[5] - 48;
		Pause = staticMenu.rpause;
		PauseG = staticMenu.jrpause;
		// Lanes 1 to 4 get a bone object and a key pair; lane 5 gets keys only.
		switch (elIndex)
		{
		case 1:
			elHueso = GameObject.Find("HUESOVERDE");
			Tecla = staticMenu.c1;
			TeclaG = staticMenu.jc1;
			break;
		case 2:
			elHueso = GameObject.Find("HUESOROJO");
			Tecla = staticMenu.c2;
			TeclaG = staticMenu.jc2;
			break;
		case 3:
			elHueso = GameObject.Find("HUESOAMARILLO");
			Tecla = staticMenu.c3;
			TeclaG = staticMenu.jc3;
			break;
		case 4:
			elHueso = GameObject.Find("HUESOAZUL");
			Tecla = staticMenu.c4;
			TeclaG = staticMenu.jc4;
			break;
		case 5:
			Tecla = staticMenu.c5;
			TeclaG = staticMenu.jc5;
			break;
		}
		// Puts the bone at its resting z of 14.36314; a press moves it to 11.2505 and later steps
		// move it back here.
		elHueso.transform.localPosition = new Vector3(elHueso.transform.localPosition.x, elHueso.transform.localPosition.y, 14.36314f);
	}

	private void Start()
	{
		inicializar();
		contenedorSonidoMiss = GetComponent<AudioSource>();
		// Update needs laCancion and elCore, both found here by object name.
		laCancion = GameObject.Find("SonidoCancionGuitarra").GetComponent<AudioSource>();
		elCore = GameObject.Find("Guitarra").GetComponent<CoreSystem>();
	}

	/// <summary>
	/// Starts the franjaBase and press1 sprite animations of this lane, used when a plain note is
	/// hit or a sustain is completed.
	/// </summary>
	private void llamaFranjaLuz()
	{
		base.transform.Find("franjaBase").GetComponent<AnimaSprites>().Play = true;
		base.transform.Find("press1").GetComponent<AnimaSprites>().Play = true;
	}

	/// <summary>
	/// Moves a frame counter by a step that grows as frame rate falls, so the animation keeps its
	/// pace: above 40 fps the step is 1, between 20 and 40 it is 2, from 10 to under 20 it is 3,
	/// otherwise 4. An fps of exactly 40 or exactly 20 matches none of the ranges and takes the
	/// step of 4. With resta the step is subtracted.
	/// </summary>
	private void aumentaTextura(ref int textura, float fps, bool resta)
	{
		if (!resta)
		{
			if (fps > 40f)
			{
				textura++;
			}
			else if (fps < 40f && fps > 20f)
			{
				textura += 2;
			}
			else if (fps < 20f && fps >= 10f)
			{
				textura += 3;
			}
			else
			{
				textura += 4;
			}
		}
		else if (fps > 40f)
		{
			textura--;
		}
		else if (fps < 40f && fps > 20f)
		{
			textura -= 2;
		}
		else if (fps < 20f && fps >= 10f)
		{
			textura -= 3;
		}
		else
		{
			textura -= 4;
		}
	}

	private void Update()
	{
		if (!staticVars.pauseGame)
		{
			// Fill bar scale is (indexPelota + 1) / 9, so nine units fill it. The frame counter
			// starts at 1 and wraps at 11 into the next unit; at 60 fps the step is 1, so each
			// unit takes 10 frames.
			if (muestraAumentoPelota)
			{
				elCore.llenaSPMC.scaleY = (float)(indexPelota + 1) / 9f;
				float x = 1f / Time.smoothDeltaTime;
				aumentaTextura(ref indexTexturaPelota, x, resta: false);
				if (indexTexturaPelota >= 11)
				{
					indexTexturaPelota = 1;
					indexPelota++;
				}
				// The animation stops once it reaches the stored count; reaching the cap of 9
				// makes star power ready and plays the star-power message.
				if (indexPelota == staticVars.aumentaPelota)
				{
					print("BQUE MIERDA " + elCore.AumentoPelotas + " " + staticVars.aumentaPelota + " " + indexPelota);
					muestraAumentoPelota = false;
					if (staticVars.aumentaPelota == 9)
					{
						staticVars.starPowerReady = true;
						elCore.stage.addChild(elCore.rockpowermsgMC);
						elCore.rockpowermsgMC.getChildByName<pumpkin.display.MovieClip>("mc").gotoAndPlay(1);
					}
				}
			}
			// Input is handled only while the game is not paused and finCancion is 0.
			if (staticVars.finCancion == 0)
			{
				basicMode();
			}
		}
		// Only lane 1 checks pause, so the check runs once per frame, not once per lane.
		if (elIndex != 1)
		{
			return;
		}
		if ((laCancion.isPlaying && (Input.GetKeyDown(Pause) || Input.GetKeyDown(KeyCode.Menu) || staticMenu.getjoyDown(PauseG))) || elCore.apretePausa)
		{
			if (elCore.empezarJuego && !staticVars.pauseGame)
			{
				elCore.ponePause();
			}
		}
		// The pause request from the core is cleared every frame, so it is acted on for at most
		// one frame.
		elCore.apretePausa = false;
	}

	/// <summary>
	/// Records a hit on row i and returns i. Column 3 marks star-power notes. If row i has that
	/// mark and the next row is a note without it, i ends a star phrase. Its effects then play and
	/// aumentaPelota grows by 3 * AumentoPelotas, capped at 9. The fill animation runs from the old
	/// count unless the count was already 9; for example 6 plus 3 gives 9, and the animation runs
	/// from 6 to 9.
	/// </summary>
	private int haceColision(int i)
	{
		if (elCore.notasMatrix[i, 3] == 1f && elCore.notasMatrix[i + 1, 0] != -1f && elCore.notasMatrix[i + 1, 3] == 0f)
		{
			GameObject.Find("efectoJuntaStarPower1").GetComponent<AnimaSprites>().Play = true;
			GameObject.Find("efectoJuntaStarPower2").GetComponent<AnimaSprites>().Play = true;
			GameObject.Find("efectoJuntaStarPower3").GetComponent<AnimaSprites>().Play = true;
			GameObject.Find("efectoJuntaStarPower4").GetComponent<AnimaSprites>().Play = true;
			GameObject.Find("LuzLLenaSp").animation.Play();
			indexPelota = staticVars.aumentaPelota;
			int pelotasPrevias = staticVars.aumentaPelota;
			staticVars.aumentaPelota += 3 * elCore.AumentoPelotas;
			if (pelotasPrevias < 9 && staticVars.aumentaPelota > 9)
			{
				staticVars.aumentaPelota = 9;
			}
			if (staticVars.aumentaPelota <= 9)
			{
				muestraAumentoPelota = true;
			}
			else if (staticVars.aumentaPelota > 9)
			{
				staticVars.aumentaPelota = 9;
			}
			print("QUE MIERDA " + elCore.AumentoPelotas + " " + staticVars.aumentaPelota + " " + indexPelota);
		}
		// A zero in column 2 means a plain note: it is marked as hit, and the core removes it as a
		// player hit.
		if (elCore.notasMatrix[i, 2] == 0f)
		{
			staticVars.colision[i] = 1;
			elCore.matarNota(new objetos
			{
				porHumano = true,
				index = i
			});
			calculaScore("nota");
			return i;
		}
		// Otherwise it is a sustain: every line segment present from 0 through numLineas[i] is lit
		// and the first segment's animation starts.
		int j = 0;
		staticVars.indexTextura[i] = 2;
		for (j = 0; j <= staticVars.numLineas[i]; j++)
		{
			if (elCore.lineas[i, j] != null)
			{
				staticVars.lineaLuz[i, j] = true;
				int numeroLinea = int.Parse(elCore.lineas[i, 0].transform.name.Substring(5, 1)) - 1;
				try
				{
					numeroLinea = int.Parse(elCore.lineas[i, 0].transform.name.Substring(5, 2)) - 1;
				}
				catch
				{
				}
				elCore.lineas[i, 0].transform.GetComponent<AnimaSprites>().Play = true;
			}
		}
		base.transform.Find("press3").GetComponent<AnimaSprites>().Play = true;
		staticVars.colision[i] = 1;
		// Holds the note head at the middle of the hit zone plus 0.03; a zone from 1 to 3 places
		// it at 2.03.
		elCore.notas[i].transform.localPosition = new Vector3(elCore.notas[i].transform.localPosition.x, elCore.notas[i].transform.localPosition.y, (staticVars.zonaMaxZ + staticVars.zonaMinZ) / 2f + 0.03f);
		calculaScore("nota");
		return i;
	}

	/// <summary>
	/// Returns the first row from inicioNotas that belongs to this lane, exists, is rendered, is
	/// not yet hit and has a z inside the zone. It registers that hit through haceColision, or
	/// returns -1. Chords need no other buttons here.
	/// </summary>
	private int colisionBasic()
	{
		for (int i = staticVars.inicioNotas; i < staticVars.totalNotas; i++)
		{
			if ((float)elIndex != elCore.notasMatrix[i, 1] || !(elCore.notas[i] != null) || !elCore.notas[i].renderer.enabled || staticVars.colision[i] != 0 || !(elCore.notas[i].transform.localPosition.z >= staticVars.zonaMinZ) || !(elCore.notas[i].transform.localPosition.z <= staticVars.zonaMaxZ))
			{
				continue;
			}
			return haceColision(i);
		}
		return -1;
	}

	/// <summary>
	/// Chord-aware search using the same filter. Rows with equal values in column 0 are treated as
	/// a chord, and -1 in column 0 as no note. A note alone in its group is hit directly. A note in
	/// a group of two or three counts only if botonesApretados shows the other lanes of the group
	/// held.
	/// </summary>
	private int colision()
	{
		for (int i = staticVars.inicioNotas; i < staticVars.totalNotas; i++)
		{
			if ((float)elIndex != elCore.notasMatrix[i, 1] || !(elCore.notas[i] != null) || !elCore.notas[i].renderer.enabled || staticVars.colision[i] != 0 || !(elCore.notas[i].transform.localPosition.z >= staticVars.zonaMinZ) || !(elCore.notas[i].transform.localPosition.z <= staticVars.zonaMaxZ))
			{
				continue;
			}
			if (i == 0 && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 1, 0] && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 2, 0])
			{
				return haceColision(i);
			}
			if (i == 0 && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 1, 0])
			{
				return haceColision(i);
			}
			if (elCore.notasMatrix[i + 1, 0] == -1f && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 1, 0] && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 2, 0])
			{
				return haceColision(i);
			}
			if (elCore.notasMatrix[i + 1, 0] == -1f && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 1, 0])
			{
				return haceColision(i);
			}
			if (elCore.notasMatrix[i, 0] != -1f && elCore.notasMatrix[i + 1, 0] != -1f && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 1, 0] && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 2, 0] && i != 0 && i - 1 != 0 && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 1, 0] && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 2, 0] && i != 0 && elCore.notasMatrix[i, 0] != -1f && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 1, 0] && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 1, 0])
			{
				return haceColision(i);
			}
			if (elCore.notasMatrix[i, 0] != -1f && elCore.notasMatrix[i + 1, 0] != -1f && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i + 1, 0] && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i + 2, 0])
			{
				if (staticVars.botonesApretados[(int)elCore.notasMatrix[i + 1, 1]] == 1 && staticVars.botonesApretados[(int)elCore.notasMatrix[i + 2, 1]] == 1)
				{
					return haceColision(i);
				}
			}
			else if (i != 0 && i - 1 != 0 && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i - 1, 0] && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i - 2, 0])
			{
				if (staticVars.botonesApretados[(int)elCore.notasMatrix[i - 1, 1]] == 1 && staticVars.botonesApretados[(int)elCore.notasMatrix[i - 2, 1]] == 1)
				{
					return haceColision(i);
				}
			}
			else if (i != 0 && elCore.notasMatrix[i, 0] != -1f && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i - 1, 0] && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i + 1, 0])
			{
				if (staticVars.botonesApretados[(int)elCore.notasMatrix[i + 1, 1]] == 1 && staticVars.botonesApretados[(int)elCore.notasMatrix[i - 1, 1]] == 1)
				{
					return haceColision(i);
				}
			}
			else
			{
				if (elCore.notasMatrix[i, 0] != -1f && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i + 1, 0] && i != 0 && elCore.notasMatrix[i, 0] != elCore.notasMatrix[i - 1, 0])
				{
					return haceColision(i);
				}
				if (elCore.notasMatrix[i, 0] != -1f && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i + 1, 0])
				{
					if (staticVars.botonesApretados[(int)elCore.notasMatrix[i + 1, 1]] == 1)
					{
						return haceColision(i);
					}
				}
				else if (i != 0 && elCore.notasMatrix[i, 0] == elCore.notasMatrix[i - 1, 0] && staticVars.botonesApretados[(int)elCore.notasMatrix[i - 1, 1]] == 1)
				{
					return haceColision(i);
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// Same filter as colisionBasic, but it only returns the row and registers nothing.
	/// </summary>
	private int detectaColision()
	{
		for (int i = staticVars.inicioNotas; i < staticVars.totalNotas; i++)
		{
			if ((float)elIndex == elCore.notasMatrix[i, 1] && elCore.notas[i] != null && elCore.notas[i].renderer.enabled && staticVars.colision[i] == 0 && elCore.notas[i].transform.localPosition.z >= staticVars.zonaMinZ && elCore.notas[i].transform.localPosition.z <= staticVars.zonaMaxZ)
			{
				return i;
			}
		}
		return -1;
	}

	private void miss()
	{
		if (bloqueo)
		{
			return;
		}
		// When the two star-power indexes are equal, the current star phrase is cancelled. A
		// downward scan finds the highest row that starts a phrase (marked, with the row before
		// unmarked). Up to largoStarArray rows from there lose the mark and their texture offset y
		// goes back to 0. Row 0 is never taken as a start, and 0 means none was found.
		if (elCore.indexStarPower == elCore.indexStarPower2)
		{
			int inicioStar = 0;
			for (int j = staticVars.totalNotas - 1; j > 0; j--)
			{
				if (elCore.notasMatrix[j, 3] == 1f && elCore.notasMatrix[j - 1, 3] == 0f)
				{
					inicioStar = j;
					elCore.indexStarPower2++;
					break;
				}
			}
			int largo = (int)elCore.largoStarArray[elCore.indexStarPower];
			if (inicioStar != 0)
			{
				for (int i = 1; i <= largo; i++)
				{
					if (elCore.notasMatrix[inicioStar, 3] == 1f)
					{
						elCore.notasMatrix[inicioStar, 3] = 0f;
						if (elCore.notas[inicioStar] != null)
						{
							elCore.notas[inicioStar].transform.renderer.material.mainTextureOffset = new Vector2(elCore.notas[inicioStar].transform.renderer.material.mainTextureOffset.x, 0f);
						}
					}
					inicioStar++;
				}
			}
		}
		// The streak is lost only while the song is not at its end, the game has started and the
		// song is past 2 s. contadorBackup absorbs misses while positive: starting at 2, the third
		// miss calls missCombo.
		if (!staticVars.alFinal && elCore.empezarJuego && laCancion.time > 2f)
		{
			if (elCore.contadorBackup-- <= 0)
			{
				missCombo();
			}
		}
	}

	/// <summary>
	/// Public entry that judges a new press; basicMode calls it.
	/// </summary>
	public void laEspera()
	{
		continuaBasic();
	}

	private void basicMode()
	{
		// A release is checked first. It frees the lane and the bone, and if a sustain was being
		// held it dims its lit segments, plays frames 22 to 28 of the first segment once and hides
		// the note head.
		if (Input.GetKeyUp(Tecla) || staticMenu.getjoyUp(TeclaG) || touch.solte[elIndex - 1])
		{
			touch.solte[elIndex - 1] = false;
			presionada = false;
			tolerancia = false;
			base.transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
			staticVars.botonesApretados[elIndex] = 0;
			elHueso.transform.localPosition = new Vector3(elHueso.transform.localPosition.x, elHueso.transform.localPosition.y, 14.36314f);
			if (index != -1 && elCore.notasMatrix[index, 2] > 0f)
			{
				for (int i = 0; i <= staticVars.numLineas[index]; i++)
				{
					if (elCore.lineas[index, i] != null && staticVars.lineaLuz[index, i])
					{
						staticVars.lineaLuz[index, i] = false;
						int numeroLinea = int.Parse(elCore.lineas[index, 0].transform.name.Substring(5, 1)) - 1;
						try
						{
							numeroLinea = int.Parse(elCore.lineas[index, 0].transform.name.Substring(5, 2)) - 1;
						}
						catch
						{
						}
						elCore.lineas[index, 0].transform.GetComponent<AnimaSprites>().cF = 22;
						elCore.lineas[index, 0].transform.GetComponent<AnimaSprites>().stop = 28;
						elCore.lineas[index, 0].transform.GetComponent<AnimaSprites>().Loop = false;
					}
				}
				if (elCore.notas[index] != null)
				{
					elCore.notas[index].renderer.enabled = false;
				}
			}
			tiempo = -1f;
		}
		else if ((Input.GetKeyDown(Tecla) && !presionada) || (staticMenu.getjoyDown(TeclaG) && !presionada) || (touch.aprete[elIndex - 1] && !presionada))
		{
			touch.aprete[elIndex - 1] = false;
			staticVars.botonesApretados[elIndex] = 1;
			elDelay = true;
			laEspera();
		}
		else if (presionada && elDelay)
		{
			continuaPress();
		}
		else if (presionada && !elDelay)
		{
			sueltaNota();
		}
	}

	private void continuaBasic()
	{
		presionada = true;
		// Moves the bone to its pressed z, then searches for a note in the zone.
		elHueso.transform.localPosition = new Vector3(elHueso.transform.localPosition.x, elHueso.transform.localPosition.y, 11.2505f);
		index = colisionBasic();
		if (index != -1)
		{
			tiempo = 0f;
			if (elCore.notasMatrix[index, 2] > 0f)
			{
				// For example, a value of 0.5 in column 2 with factorDelay 1 gives a 500 ms hold.
				tiempoPress = elCore.notasMatrix[index, 2] * 1000f * staticVars.factorDelay;
				elDelay = true;
			}
			else
			{
				elDelay = false;
				llamaFranjaLuz();
				tiempoPress = 0f;
			}
			tolerancia = true;
		}
		else
		{
			elDelay = false;
			tiempoPress = 0f;
			tolerancia = false;
		}
		// With no note found tolerancia is false, so every press with nothing in the zone is
		// judged here as a miss.
		if (presionada && !tolerancia)
		{
			tolerancia = true;
			tiempo = 0f;
			miss();
		}
		// From here the steps match continuaPress, covering the first frame of a hold.
		if (!(tiempo >= 0f) || !(tiempoPress > 0f))
		{
			return;
		}
		tiempo += Time.deltaTime * 1000f;
		calculaScore("press");
		if (!(tiempo >= tiempoPress))
		{
			return;
		}
		if (!staticVars.tiempoPressOcupado[index])
		{
			staticVars.tiempoPressOcupado[index] = true;
			staticVars.enPress = false;
			if (elCore.notas[index] != null)
			{
				elCore.notas[index].renderer.enabled = false;
			}
			for (int i = 0; i <= staticVars.numLineas[index]; i++)
			{
				if (elCore.lineas[index, i] != null)
				{
					elCore.lineas[index, i].renderer.enabled = false;
					staticVars.lineaLuz[index, i] = false;
				}
			}
			base.transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
			llamaFranjaLuz();
		}
		else if (!(tiempo < demoraBajamiento + tiempoPress))
		{
			elHueso.transform.localPosition = new Vector3(elHueso.transform.localPosition.x, elHueso.transform.localPosition.y, 14.36314f);
			tiempo = -1f;
			index = -1;
		}
	}

	/// <summary>
	/// Each frame of a held sustain adds the elapsed milliseconds and scores one press tick. When
	/// tiempo reaches tiempoPress, the tiempoPressOcupado flag lets the row's note and lines be
	/// hidden only once. Later frames wait another demoraBajamiento; with tiempoPress 500 the
	/// cleanup happens at 500 ms and the press state is reset at 800 ms.
	/// </summary>
	private void continuaPress()
	{
		if (!(tiempo >= 0f) || !(tiempoPress > 0f))
		{
			return;
		}
		tiempo += Time.deltaTime * 1000f;
		calculaScore("press");
		if (!(tiempo >= tiempoPress))
		{
			return;
		}
		if (!staticVars.tiempoPressOcupado[index])
		{
			staticVars.tiempoPressOcupado[index] = true;
			staticVars.enPress = false;
			if (elCore.notas[index] != null)
			{
				elCore.notas[index].renderer.enabled = false;
			}
			for (int i = 0; i <= staticVars.numLineas[index]; i++)
			{
				if (elCore.lineas[index, i] != null)
				{
					elCore.lineas[index, i].renderer.enabled = false;
					staticVars.lineaLuz[index, i] = false;
				}
			}
			base.transform.Find("press3").GetComponent<AnimaSprites>().Play = false;
			llamaFranjaLuz();
		}
		else if (!(tiempo < demoraBajamiento + tiempoPress))
		{
			elHueso.transform.localPosition = new Vector3(elHueso.transform.localPosition.x, elHueso.transform.localPosition.y, 14.36314f);
			tiempo = -1f;
			index = -1;
			elDelay = false;
			presionada = false;
			tolerancia = false;
		}
	}

	/// <summary>
	/// After a plain hit or a miss, while the key stays held, this counts demoraBajamiento
	/// milliseconds from the judgment. It then returns the bone and clears the press state and this
	/// lane's botonesApretados flag.
	/// </summary>
	private void sueltaNota()
	{
		tiempo += Time.deltaTime * 1000f;
		if (tiempo >= demoraBajamiento)
		{
			elHueso.transform.localPosition = new Vector3(elHueso.transform.localPosition.x, elHueso.transform.localPosition.y, 14.36314f);
			tiempo = -1f;
			index = -1;
			presionada = false;
			tolerancia = false;
			try
			{
				staticVars.botonesApretados[elIndex] = 0;
			}
			catch
			{
				Debug.Log("irreal");
			}
		}
	}

	/// <summary>
	/// Lets miss apply its penalties again.
	/// </summary>
	private void setBloqueo()
	{
		bloqueo = false;
	}

	/// <summary>
	/// "nota" is a hit. It raises the note count, energy and streak, and sets the multiplier at
	/// streak 10, 20 and 30 to 2, 3, 4, or to 4, 6, 8 in star power. Only those exact streak values
	/// change it. Multipliers 1 to 4 use multiMC frames 1 to 4; 6 and 8 use frames 5 and 6.
	/// </summary>
	private void calculaScore(string tipo)
	{
		if (!staticVars.comboMensajeVisto)
		{
			staticVars.comboMensajeMostrar = false;
		}
		if (tipo == "nota")
		{
			staticVars.conteoNotasApretadas++;
			seteaEnergia(gana: true);
			staticVars.streak++;
			if (!elCore.starPower)
			{
				switch (staticVars.streak)
				{
				case 10:
					staticVars.combo = 2;
					break;
				case 20:
					staticVars.combo = 3;
					break;
				case 30:
					staticVars.combo = 4;
					break;
				}
			}
			else
			{
				switch (staticVars.streak)
				{
				case 10:
					staticVars.combo = 4;
					break;
				case 20:
					staticVars.combo = 6;
					break;
				case 30:
					staticVars.combo = 8;
					break;
				}
			}
			if (staticVars.combo <= 4)
			{
				elCore.multiMC.gotoAndStop(staticVars.combo);
			}
			else if (staticVars.combo == 6)
			{
				elCore.multiMC.gotoAndStop(5);
			}
			else if (staticVars.combo == 8)
			{
				elCore.multiMC.gotoAndStop(6);
			}
			// Pads the streak to three digits, so 7 shows as "007"; 1000 or more is shown
			// unpadded.
			string streakTexto = staticVars.streak.ToString();
			int largo = streakTexto.Length;
			int ceros = 3 - largo;
			string relleno = string.Empty;
			for (int i = 0; i < ceros; i++)
			{
				relleno += "0";
			}
			elCore.comboMC.text = relleno + staticVars.streak;
			// A hit scores combo * 100 * dificultad; combo 3 at dificultad 2 adds 600.
			staticVars.score += staticVars.combo * (100 * staticVars.dificultad);
		}
		else if (tipo == "press")
		{
			// A press tick scores combo * 5 * dificultad on every frame of a hold.
			staticVars.score += staticVars.combo * (5 * staticVars.dificultad);
			staticVars.enPress = true;
		}
		// The score is truncated to int and padded with zeros to ten digits.
		string scoreTexto = ((int)staticVars.score).ToString();
		int largoScore = scoreTexto.Length;
		int cerosScore = 10 - largoScore;
		string rellenoScore = string.Empty;
		for (int j = 0; j < cerosScore; j++)
		{
			rellenoScore += "0";
		}
		elCore.scoreMC.text = rellenoScore + (int)staticVars.score;
	}

	/// <summary>
	/// Keeps the best streak, resets the streak and its text, sets the multiplier to 2 in star
	/// power or 1 otherwise, then plays the miss sound and removes energy.
	/// </summary>
	private void missCombo()
	{
		if (staticVars.maxStreak < staticVars.streak)
		{
			staticVars.maxStreak = staticVars.streak;
		}
		staticVars.streak = 0;
		if (!staticVars.comboMensajeVisto)
		{
			staticVars.comboMensajeMostrar = false;
		}
		elCore.comboMC.text = "00" + staticVars.streak;
		if (elCore.starPower)
		{
			staticVars.combo = 2;
		}
		else
		{
			staticVars.combo = 1;
		}
		if (staticVars.combo <= 4)
		{
			elCore.multiMC.gotoAndStop(staticVars.combo);
		}
		else if (staticVars.combo == 6)
		{
			elCore.multiMC.gotoAndStop(5);
		}
		else if (staticVars.combo == 8)
		{
			elCore.multiMC.gotoAndStop(6);
		}
		tocaSonidoMiss();
		seteaEnergia(gana: false);
	}

	private void tocaSonidoMiss()
	{
		contenedorSonidoMiss.Play();
	}

	/// <summary>
	/// Energy is capped at 29, and the bar's scaleY is energia / 29. A miss subtracts restaVida;
	/// for example 15 minus 3 gives 12, a scale of about 0.41. noperder holds energy at 29. At 1 or
	/// below energy is set to 1, the bar empties and the song ends as failed. A hit adds 2 in star
	/// power or 1 otherwise; when the result is capped the bar scale is not reassigned.
	/// </summary>
	private void seteaEnergia(bool gana)
	{
		if (!gana)
		{
			staticVars.goodOrMiss = 2;
			staticVars.indexGoodOrMissTextura = 1;
			staticVars.apareceGoodMiss = true;
			staticVars.energia -= staticVars.restaVida;
			if (elCore.noperder)
			{
				staticVars.energia = 29;
			}
			elCore.energiaMC.scaleY = staticVars.energia / 29f;
			if (staticVars.energia <= 1)
			{
				staticVars.energia = 1;
				elCore.energiaMC.scaleY = 0f;
				elCore.finCancion(pasada: false);
			}
		}
		else
		{
			staticVars.goodOrMiss = 1;
			staticVars.indexGoodOrMissTextura = 1;
			staticVars.apareceGoodMiss = true;
			if (elCore.starPower)
			{
				staticVars.energia += 2;
			}
			else
			{
				staticVars.energia++;
			}
			if (staticVars.energia > 29)
			{
				staticVars.energia = 29;
			}
			else
			{
				elCore.energiaMC.scaleY = staticVars.energia / 29f;
			}
		}
		elCore.configuraGoodMiss(gana);
	}
}
