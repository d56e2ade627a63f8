// The host's part for the missing art: the lengths of the blank clips and animations, where the missing SWF timelines' animations go, and the little of the SWF's layout the scripts rely on.
using System;
using System.Collections.Generic;
using pumpkin;
using pumpkin.display;
using UnityEngine;

namespace Example
{
	public static class MissingArt
	{
		// seconds, by animation name; others play Engine.DefaultAnimationLength
		public static readonly Dictionary<string, float> Animations = new Dictionary<string, float> {
			{ "obsadexZennetro", 5 }, { "obsadexZennetroXperia", 5 },	// the splash (PlayVideo)
			{ "introcomic", 20 },	// the intro comic (PlayVideo2)
			{ "l1", 4 }, { "l2", 4 }, { "l3", 4 }, { "l4", 4 },	// the sleigh's loops (controlaTrineo)
			{ "idle", 2 }, { "idle0", 10 },	// the backgrounds (animacionFondo)
		};

		// seconds, by clip name (a blank source's clip is named after its object) or Resources path; the songs are added by SongLengths
		public static readonly Dictionary<string, float> Clips = new Dictionary<string, float> {
			{ "guitar_wank07", 3 },	// the menu's opening riff, then its loop
			{ "LOOP MAIN MENU", 3600 },
		};

		// Each song's clip holds its charts: the last note of any difficulty (and its length), the song's
		// start delay in CoreSystem (up to 2 s), and a margin for the notes to pass. Blank charts get the margin.
		public const float SongMargin = 5;
		static Dictionary<string, float> songs;
		public static Dictionary<string, float> SongLengths()
		{
			if (songs != null) return songs;
			songs = new Dictionary<string, float>();
			for (int n = 1; n <= 21; n++) {
				float last = 0;
				foreach (string difficulty in new[] { "easy", "normal", "hard" }) {
					float[,] notas = Chart(n, difficulty);
					for (int i = 0; i < notas.GetLength(0) && notas[i, 0] != -1; i++)
						last = Math.Max(last, notas[i, 0] + notas[i, 2]);
				}
				songs["Canciones/S" + n] = last + SongMargin;
			}
			return songs;
		}

		// a song's chart as CoreSystem.inicializaCancion loads it: new S<n>, then easy(), normal() or hard()
		public static float[,] Chart(int song, string difficulty)
		{
			Type chart = typeof(CoreSystem).Assembly.GetType("S" + song);
			object instance = Activator.CreateInstance(chart);
			chart.GetMethod(difficulty).Invoke(instance, null);
			return (float[,])chart.GetField("notas").GetValue(instance);
		}

		// The timelines' animations: a clip playing from its playhead ("path@label" or "path@frame") reaches a label
		// (or frame) after some seconds, and the script there runs, as uniSWF runs it when the animation gets there.
		public static readonly Dictionary<string, KeyValuePair<string, float>> Timelines = new Dictionary<string, KeyValuePair<string, float>> {
			// the main menu: each part comes in and stops ("en..."), or goes out and ends ("...END": finMain goes on)
			{ "MAIN@mainINI", Go("enMain", 0.5f) }, { "MAIN@mainMENUstop", Go("mainEND", 0.5f) },
			{ "MAIN@dificultadINI", Go("enDificultad", 0.5f) }, { "MAIN@selectStop", Go("dificultadEND", 0.5f) },
			{ "MAIN@wmapINI", Go("enWmap", 0.5f) }, { "MAIN@wmapStop", Go("wmapEND", 0.5f) },
			{ "MAIN@scoreINI", Go("enScore", 0.5f) }, { "MAIN@scoreStop", Go("scoreEND", 0.5f) },
			{ "MAIN@storeIni", Go("enStore", 0.5f) }, { "MAIN@storeStop", Go("storeEND", 0.5f) },
			// the about panel slides in and stops, slides out and is taken away
			{ "aboutMC/aboutAux@animINI", Go("static", 0.5f) }, { "aboutMC/aboutAux@animEND", Go("staticEND", 0.5f) },
			// the cut-scenes play to their last frame
			{ "cutScene1/etapa1@1", Go("240", 8) }, { "cutScene2/etapa2@1", Go("240", 8) }, { "cutScene3/etapa3@1", Go("240", 8) },
			{ "cutScene4/etapa4@1", Go("240", 8) }, { "cutScene5/etapa5@1", Go("240", 8) }, { "cutScene6/etapa6@1", Go("240", 8) },
			{ "cutScene7/etapa7@1", Go("240", 8) }, { "cutScene8/etapa8@1", Go("240", 8) },
			// the game's messages
			{ "_GET READY/mc@1", Go("fin", 2.5f) },
			{ "_COMBO/mc@1", Go("fin", 2) },
			{ "_ROCKPOWER/mc@1", Go("fin", 2) },
			{ "_PAUSE/mc@2", Go("fin", 3) },	// the count-down before the game goes on
			{ "_LOSE/mc@1", Go("fin", 2) },
			{ "_YOUROCK/mc@1", Go("fin", 3) }, { "_YOUROCK/mc@sharing", Go("fin2", 1) }, { "_YOUROCK/mc@done", Go("fin3", 1) },
			{ "_YOUROCK/mc/mcU1@1", Go("fin", 1) }, { "_YOUROCK/mc/mcU2@1", Go("fin", 1) }, { "_YOUROCK/mc/mcU3@1", Go("fin", 1) },
			{ "_YOUROCK/mc/mc13/star1@1", Go("fin", 1) }, { "_YOUROCK/mc/mc13/star2@1", Go("fin", 1) }, { "_YOUROCK/mc/mc13/star3@1", Go("fin", 1) },
			{ "_YOUROCK/mc/mc13/star4@1", Go("fin", 1) }, { "_YOUROCK/mc/mc13/star5@1", Go("fin", 1) },
		};
		static KeyValuePair<string, float> Go(string to, float seconds) { return new KeyValuePair<string, float>(to, seconds); }

		public static string Timeline(MovieClipPlayer clip, out float seconds)
		{
			string at = SwfHost.Path(clip) + "@" + SwfHost.Playhead(clip);
			seconds = 0;
			if (!Timelines.TryGetValue(at, out var go)) return null;
			seconds = go.Value;
			return go.Key;
		}

		// The SWF's layout where the scripts rely on it: the message box starts hidden off the screen, where
		// ocultarFaltanCoins puts it back (the Escape key asks to quit only while it is away, x != 0).
		public static readonly Dictionary<string, float> HiddenAt = new Dictionary<string, float> {
			{ "MAIN/faltanCoins", -800 },
		};
		public static void Place(DisplayObject d)
		{
			if (HiddenAt.TryGetValue(SwfHost.Path(d), out float x)) { d.visible = false; d.x = x; }
		}

		public static void Apply()
		{
			foreach (var kv in Animations) Engine.AnimationLengths[kv.Key] = kv.Value;
			foreach (var kv in Clips) Engine.ClipLengths[kv.Key] = kv.Value;
			foreach (var kv in SongLengths()) Engine.ClipLengths[kv.Key] = kv.Value;
			SwfHost.Rule = Timeline;
			SwfHost.Layout = Place;
		}
	}
}
