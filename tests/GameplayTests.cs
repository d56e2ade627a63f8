using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

// Gameplay (G1 to G6): the "GuitarraControl" scene as the example loads it, played with the lane keys at the chart's beat times.
public class GameplayTests
{
	/// <summary>
	/// Index 0 is unused, so a chart's lane number 1 to 4 indexes the key directly.
	/// </summary>
	static readonly KeyCode[] Teclas = { KeyCode.None, KeyCode.A, KeyCode.S, KeyCode.D, KeyCode.F };

	Game g;
	CoreSystem core;
	AudioSource cancion;
	float[,] chart;

	// the scene loaded as the menu leaves it: song and difficulty set (after new Game, which resets the statics), then its first frame
	void Juega(int numCancion, int dificultad, Action antes = null)
	{
		// The Game comes first because its constructor resets the statics. The song and difficulty
		// are set after it.
		g = new Game(log: TextWriter.Null);
		staticVars.numCancion = numCancion;
		staticVars.dificultad = dificultad;
		Textos.en();	// as the menu does
		antes?.Invoke();
		g.Start("GuitarraControl");
		g.Step();
		core = GameObject.Find("Guitarra").GetComponent<CoreSystem>();
		cancion = GameObject.Find("SonidoCancionGuitarra").GetComponent<AudioSource>();
		// Difficulty 1 to 3 picks the chart name. Index 0 is unused.
		chart = MissingArt.Chart(numCancion, new[] { "", "easy", "normal", "hard" }[dificultad]);	// as the song's class holds it, before CoreSystem shifts it
	}

	/// <summary>
	/// The note's time in song time: its chart time plus the song's delay.
	/// </summary>
	float Beat(int nota) { return chart[nota, 0] + core.delayCancion[staticVars.numCancion]; }
	KeyCode Tecla(int nota) { return Teclas[(int)chart[nota, 1]]; }

	// frames until it holds (at most that many seconds); returns the frames run
	int Espera(Func<bool> hasta, float segundos, string que)
	{
		int n = 0;
		// The limit counts 60 frames a second.
		for (; n < segundos * 60 && !hasta(); n++) g.Step();
		Assert.True(hasta(), que);
		return n;
	}

	// frames until the next one brings the song to time t
	void Hasta(float t)
	{
		// Stops one frame early, so the next step brings the song to t. 0.001 absorbs float error.
		Espera(() => cancion.isPlaying && cancion.time + Engine.FrameTime >= t - 0.001f, t + 10, "the song gets to " + t + " s");
	}

	// the player presses each note's lane at its beat (chords together) and holds long notes for their length; skips "salvo"
	void Toca(int desde, int hasta, params int[] salvo)
	{
		var eventos = new List<(float t, bool baja, KeyCode k)>();
		for (int n = desde; n <= hasta; n++) {
			if (salvo.Contains(n)) continue;
			// A note with no length is held for one frame.
			float suelta = Beat(n) + Math.Max(chart[n, 2], Engine.FrameTime);
			// If the same lane's next note comes before the release, the key lets go 2 frames
			// before that note, so it can go down again.
			for (int m = n + 1; chart[m, 0] != -1 && Beat(m) < suelta + 2 * Engine.FrameTime; m++)
				if (Tecla(m) == Tecla(n)) suelta = Beat(m) - 2 * Engine.FrameTime;
			eventos.Add((Beat(n), true, Tecla(n)));
			eventos.Add((suelta, false, Tecla(n)));
		}
		// At equal times a release (false) sorts before a press (true).
		foreach (var e in eventos.OrderBy(e => e.t).ThenBy(e => e.baja)) {
			Hasta(e.t);
			if (e.baja) Engine.KeyDown(e.k); else Engine.KeyUp(e.k);
		}
		// One more frame, so the last key change is seen.
		g.Step();
	}

	void Presiona(KeyCode k) { Engine.KeyDown(k); g.Step(); Engine.KeyUp(k); g.Step(); }

	bool Muestra(string path) { var d = g.Find(path); return d != null && g.Shown(d); }

	[Fact]
	public void G1_LoadsTheChartForTheDifficultyTheStageAndHud_AndUsesUpTheItems()
	{
		// each note is placed so that it reaches the hit line at its beat: speed and delay by difficulty, song 10 starts 2 s late
		float[][] tiempos = { null, new[] { 2.6f, 0.3f }, new[] { 2f, 0.22f }, new[] { 1.7f, 0.205f } };
		for (int d = 1; d <= 3; d++) {
			Juega(10, d);
			int i = 0;
			for (; chart[i, 0] != -1; i++)
				Assert.Equal(chart[i, 0] - tiempos[d][0] + tiempos[d][1] + 2, core.notasMatrix[i, 0], 0.0001f);
			Assert.Equal(-1, core.notasMatrix[i, 0]);
			Assert.True(i > 200);
		}

		var escenas = new List<string>();
		Juega(10, 2, () => {
			var construye = Engine.BuildScene;
			// Records every scene built. Song 10 also loads "Stage4".
			Engine.BuildScene = s => { escenas.Add(s); construye(s); };
			staticVars.guitarraEquipada = 5;	// +15% score
			staticVars.pua1 = 1;	// one backup note
			staticVars.pedal2 = 2;	// +4 s of star power
		});
		Assert.Equal(new[] { "GuitarraControl", "Stage4" }, escenas);
		Assert.NotNull(Engine.Existing("Santarockstar(Clone)"));
		Assert.True(Muestra("mHUDmc"));
		Assert.False(cancion.isPlaying);

		// the 3-second intro, then "get ready", the camera pan and the song
		int intro = Espera(() => cancion.isPlaying, 4, "the song starts");
		// 3 s at 60 frames a second is 180 frames, give or take two.
		Assert.InRange(intro, 178, 182);
		Assert.True(Muestra("_GET READY"));
		Assert.Equal("Song 10", g.Text("_GET READY/mc/mc2/texto"));
		Transform camara = GameObject.Find("CamaraGuitarra").transform;
		Assert.Equal(0.5711662f, camara.position.y, 3);
		g.Wait(1.3f);
		Assert.Equal(0f, camara.position.y, 3);

		// the guitar's bonus and the items in the HUD; the items used up and saved
		Assert.Equal("15%", g.Text("mHUDmc/powerups/u1/texto"));
		Assert.Equal("1", g.Text("mHUDmc/powerups/u2/texto"));
		Assert.Equal("4s", g.Text("mHUDmc/powerups/u3/texto"));
		Assert.Equal(0, staticVars.pua1);
		Assert.Equal(0, PlayerPrefs.GetInt("pua1"));
		Assert.Equal(1, PlayerPrefs.GetInt("pedal2"));

		// the one backup note forgives the first missed note: the streak and the energy stay
		Toca(0, 3);
		int energia = staticVars.energia;
		// Note 4 is skipped, and by this time it has passed.
		Hasta(Beat(5) - 0.05f);
		Assert.Equal(1, staticVars.conteoNotasMiss);
		Assert.Equal(4, staticVars.streak);
		Assert.Equal(energia, staticVars.energia);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void G2_HitsScoreByDifficultyAndMultiplier_MissesResetTheStreakAndDrainEnergy()
	{
		Juega(1, 2);	// normal: a note is worth 200

		// a long note held: 200 for the hit, then points while it is held
		Toca(0, 0);
		Assert.Equal(1, staticVars.streak);
		// 200 for the hit, plus between 40 and 44 ten-point steps while held.
		Assert.InRange(staticVars.score, 200 + 10 * 40, 200 + 10 * 44);
		Assert.Equal(29, staticVars.energia);

		float antes = staticVars.score;
		Toca(1, 1);
		Assert.Equal(antes + 200, staticVars.score);
		Assert.Equal(2, staticVars.streak);
		Assert.Equal("002", g.Text("mHUDmc/combo/texto"));

		// a press with nothing to hit
		Hasta(4.55f);
		Presiona(KeyCode.A);
		Assert.Equal(0, staticVars.streak);
		Assert.Equal(27, staticVars.energia);

		// notes 2 and 3 are a chord: 2 hit, 3 left to pass
		Toca(2, 2);
		Assert.Equal(1, staticVars.streak);
		Hasta(Beat(4) - 0.05f);
		Assert.Equal(0, staticVars.streak);
		Assert.Equal(1, staticVars.conteoNotasMiss);
		// A passed note costs 1 energy.
		Assert.Equal(26, staticVars.energia);
		Assert.True(GameObject.Find("botonMiss").GetComponent<AudioSource>().isPlaying);

		// a streak of 10 doubles the points
		Toca(4, 13);
		Assert.Equal(10, staticVars.streak);
		Assert.Equal(2, staticVars.combo);
		// The multiplier clip's playhead is sent to frame 2.
		Assert.Equal("2", pumpkin.SwfHost.Playhead((pumpkin.display.MovieClipPlayer)g.Find("mHUDmc/multiplicador")));
		Toca(14, 14);
		antes = staticVars.score;
		Toca(15, 15);
		// 200 × 2 at a streak of 10.
		Assert.Equal(antes + 400, staticVars.score);
		// The score is shown zero-padded to ten digits.
		Assert.Equal(((int)staticVars.score).ToString("0000000000"), g.Text("mHUDmc/score/texto"));

		// a combo message at a streak of 25
		Toca(16, 28);
		Assert.Equal(25, staticVars.streak);
		Assert.True(Muestra("_COMBO"));
		Assert.Equal("25", g.Text("_COMBO/mc/mc2/texto"));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void G3_StarPhrasesFillTheMeter_StarPowerDoublesTheMultiplierForTenSeconds_AMissedStarNoteLosesItsPhrase()
	{
		Juega(1, 1);	// easy: star phrases are notes 10-16, 25-27, 40-46, 61-64
		Toca(0, 24);
		Assert.Equal(3, staticVars.aumentaPelota);
		// The meter's height is the filled phrases out of 9: 3/9.
		Assert.Equal(3 / 9f, g.Find("mHUDmc/starpower").scaleY, 3);
		Presiona(KeyCode.Space);	// not full: nothing
		Assert.False(core.starPower);

		Toca(25, 46);
		Assert.Equal(9, staticVars.aumentaPelota);
		Espera(() => staticVars.starPowerReady, 2, "star power gets ready");
		Assert.True(Muestra("_ROCKPOWER"));
		Assert.Equal(4, staticVars.combo);	// a streak of 47

		float empezo = cancion.time;
		Presiona(KeyCode.Space);
		Assert.True(core.starPower);
		// Star power doubles the multiplier from 4 to 8.
		Assert.Equal(8, staticVars.combo);
		Assert.Equal(0, staticVars.aumentaPelota);
		Toca(47, 47);
		float antes = staticVars.score;
		Toca(48, 48);
		// An easy note is worth 100, so 100 × 8 = 800.
		Assert.Equal(antes + 800, staticVars.score);

		Toca(49, 59);
		Espera(() => !core.starPower, 2, "star power ends");
		Assert.InRange(cancion.time - empezo, 9.98f, 10.05f);
		Assert.Equal(4, staticVars.combo);

		// note 62 of the fourth phrase passes: the phrase's last note then fills nothing
		Toca(60, 64, 62);
		Assert.Equal(0, staticVars.aumentaPelota);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void G4_PauseFreezesTheSong_ResumeAfterTheCountDown_RetryRestarts_ExitGoesToTheMenu()
	{
		Juega(1, 1);
		Toca(0, 1);
		Hasta(6);
		Presiona(KeyCode.Escape);
		Assert.True(staticVars.pauseGame);
		Assert.True(Muestra("_PAUSE"));
		float t = cancion.time, juego = Time.time, puntos = staticVars.score;
		// 120 frames is 2 s. The song time, Time.time and the score all stay put.
		g.Frames(120);
		Assert.Equal(t, cancion.time);
		Assert.Equal(juego, Time.time);
		Assert.Equal(puntos, staticVars.score);

		// continue: the count-down plays, and the song goes on at its end ("fin")
		g.Click("_PAUSE/mc/b1");
		Assert.True(staticVars.pauseGame);
		Espera(() => !Muestra("_PAUSE"), 3.5f, "the count-down ends");
		Assert.False(staticVars.pauseGame);
		Assert.Equal(1f, Time.timeScale);
		Toca(2, 2);
		Assert.True(cancion.time > t);
		Assert.Equal(3, staticVars.streak);

		// the HUD's pause button, then retry: the song from its start, the score back to 0
		g.Click("mHUDmc/pause");
		Assert.True(Muestra("_PAUSE"));
		g.Click("_PAUSE/mc/b3");
		Assert.False(Muestra("_PAUSE"));
		Assert.True(cancion.isPlaying && cancion.time < 0.1f);
		Assert.Equal(0, staticVars.score);
		Assert.Equal("0000000000", g.Text("mHUDmc/score/texto"));
		Toca(0, 0);
		Assert.Equal(1, staticVars.streak);

		// the Menu key, then exit
		Presiona(KeyCode.Menu);
		Assert.True(Muestra("_PAUSE"));
		g.Click("_PAUSE/mc/b2");
		Assert.Equal("mainMenu", Engine.Level);
		Assert.Equal(1f, Time.timeScale);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void G5_MissedNotesEmptyTheEnergy_ThenYouLose_TryAgainRestartsTheSong()
	{
		Juega(1, 1);
		Espera(() => Muestra("_LOSE"), 30, "the lose panel");
		Assert.Equal(1, staticVars.energia);
		Assert.Equal(0f, g.Find("mHUDmc/energia").scaleY);
		Assert.Equal(1, staticVars.finCancion);
		Assert.False(cancion.isPlaying);
		Assert.Equal("You lose", g.Text("_LOSE/mc/mc1/texto"));

		g.Click("_LOSE/mc/b1");
		Assert.False(Muestra("_LOSE"));
		Assert.True(cancion.isPlaying && cancion.time < 0.1f);
		// The retry starts at 28 energy.
		Assert.Equal(28, staticVars.energia);
		Toca(0, 0);
		Assert.Equal(1, staticVars.streak);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void G6_AClearedSongShowsTheResults_AddsCoins_SavesTheBest_ContinueGoesToTheMenu()
	{
		Juega(1, 1, () => {
			staticVars.guitarraEquipada = 4;	// +10% score
			PlayerPrefs.SetInt("COINS", 500);
			PlayerPrefs.SetInt("1ScoreS1", 1);
			PlayerPrefs.SetInt("1EstrellasS1", 4);
		});
		// 5 of the 105 notes are skipped, so 100 are hit.
		Toca(0, 104, 8, 32, 35, 38, 48);	// 100 of 105 notes
		Espera(() => Muestra("_YOUROCK"), 10, "the results");

		float puntos = staticVars.score;
		// Guitar 4 gives +10%. The saved score is the rounded product.
		int conBonus = (int)Math.Round(puntos * 1.1f);
		Assert.Equal(puntos.ToString(), g.Text("_YOUROCK/mc/mc8/texto"));
		Assert.Equal(conBonus.ToString(), g.Text("_YOUROCK/mc/mcU1/score/texto"));
		// 100/105 is 95.2%, shown as 95%.
		Assert.Equal("95%", g.Text("_YOUROCK/mc/mc9/texto"));
		Assert.Equal("56", g.Text("_YOUROCK/mc/mc10/texto"));	// max combo: the last run, notes 49 to 104
		Assert.Equal("100", g.Text("_YOUROCK/mc/mc11/texto"));
		Assert.Equal("5", g.Text("_YOUROCK/mc/mc12/texto"));
		// Only the third of the five stars is shown.
		Assert.Equal(new[] { "star3" }, new[] { 1, 2, 3, 4, 5 }.Select(n => "star" + n).Where(s => Muestra("_YOUROCK/mc/mc13/" + s)));
		int monedas = int.Parse(g.Text("_YOUROCK/mc/mc16/texto"));
		Assert.InRange(monedas, 400, 449);
		Assert.Equal(500 + monedas, PlayerPrefs.GetInt("COINS"));
		Assert.Equal((500 + monedas).ToString(), g.Text("_YOUROCK/mc/mc18/texto"));
		Assert.Equal(conBonus, PlayerPrefs.GetInt("1ScoreS1"));
		// The saved best of 4 stars stays, since this run earns fewer.
		Assert.Equal(4, PlayerPrefs.GetInt("1EstrellasS1"));

		g.Click("_YOUROCK/mc/b1");
		Assert.Equal("mainMenu", Engine.Level);
		Assert.Empty(Engine.Errors);

		// cleared again over a record of 300 coins: pays what it beats the record by, and keeps the new record
		Juega(1, 1, () => PlayerPrefs.SetInt("1COINS1", 300));
		Toca(0, 104, 8, 32, 35, 38, 48);
		Espera(() => Muestra("_YOUROCK"), 10, "the results");
		Assert.InRange(int.Parse(g.Text("_YOUROCK/mc/mc16/texto")), 100 + 30, 149 + 79);
		// The new record replaces the old 300.
		Assert.InRange(PlayerPrefs.GetInt("1COINS1"), 400, 449);
	}
}
