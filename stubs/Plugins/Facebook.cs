// Stand-in for the Facebook SDK behind obsadexFacebook: a local player signs in with no account and no network.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook
{
	// A score kept by the stand-in: a player's name and points.
	public class Puntaje
	{
		public string nombre;
		public int puntos;

		public Puntaje(string nombre, int puntos)
		{
			this.nombre = nombre;
			this.puntos = puntos;
		}
	}

	// Signs in the local player when the game asks (unless a test makes it refuse), keeps the scores
	// and app requests that the game sends and answers from them. A page counts as liked once the
	// player likes it at the page. The session is kept in PlayerPrefs, as the SDK keeps its token.
	public static class FB
	{
		// Test hooks: never set by the game or the example.
		// While true, sign-in, posts, scores and requests are refused.
		public static bool testRechaza;

		// A test gives a friend's score.
		public static void testAgregaPuntaje(string nombre, int puntos)
		{
			puntajes[nombre] = new Puntaje(nombre, puntos);
		}

		// The local player.
		public const string idJugador = "local";
		public const string nombreJugador = "Player";

		// What the game sent: app requests, for tests to read.
		public static List<string> invitaciones = new List<string>();

		// The player likes a page, at the page (outside the game: the host's side).
		public static void jugadorDaLike(string url)
		{
			paginasGustadas.Add(url);
		}

		private const string claveSesion = "FB.sesion";
		private static HashSet<string> paginasGustadas = new HashSet<string>();
		private static Dictionary<string, Puntaje> puntajes = new Dictionary<string, Puntaje>();
		private static bool iniciado;
		private static bool conectado;

		public static bool IsInitialized
		{
			get { return iniciado; }
		}

		public static bool IsLoggedIn
		{
			get { return iniciado && conectado; }
		}

		public static string UserId
		{
			get { return IsLoggedIn ? idJugador : null; }
		}

		// Starts the SDK; a session kept from an earlier run comes back.
		public static void Init(Action listo)
		{
			iniciado = true;
			conectado = PlayerPrefs.GetInt(claveSesion) == 1;
			Debug.Log("Facebook: ready" + (conectado ? ", signed in as " + nombreJugador : ""));
			if (listo != null)
				listo();
		}

		public static void Login(Action<bool> alTerminar)
		{
			bool ok = iniciado && !testRechaza;
			if (ok)
			{
				conectado = true;
				PlayerPrefs.SetInt(claveSesion, 1);
				Debug.Log("Facebook: signed in as " + nombreJugador);
			}
			else
			{
				Debug.Log("Facebook: sign-in refused");
			}
			if (alTerminar != null)
				alTerminar(ok);
		}

		// Invites friends to the game.
		public static void AppRequest(string mensaje, Action<bool> alTerminar)
		{
			bool ok = IsLoggedIn && !testRechaza;
			if (ok)
			{
				invitaciones.Add(mensaje);
				Debug.Log("Facebook: request sent: " + mensaje);
			}
			if (alTerminar != null)
				alTerminar(ok);
		}

		// Posts on the player's feed.
		public static void Feed(string mensaje, Action<bool> alTerminar)
		{
			bool ok = IsLoggedIn && !testRechaza;
			if (ok)
			{
				Debug.Log("Facebook: posted: " + mensaje);
			}
			if (alTerminar != null)
				alTerminar(ok);
		}

		// Keeps the player's score (the last one posted).
		public static void PostScore(int puntos, Action<bool> alTerminar)
		{
			bool ok = IsLoggedIn && !testRechaza;
			if (ok)
			{
				puntajes[nombreJugador] = new Puntaje(nombreJugador, puntos);
				Debug.Log("Facebook: score " + puntos);
			}
			if (alTerminar != null)
				alTerminar(ok);
		}

		// The scores kept, the player's and friends'; null when it fails.
		public static void GetScores(Action<List<Puntaje>> alTerminar)
		{
			List<Puntaje> lista = null;
			if (IsLoggedIn && !testRechaza)
			{
				lista = new List<Puntaje>();
				foreach (Puntaje p in puntajes.Values)
					lista.Add(new Puntaje(p.nombre, p.puntos));
			}
			if (alTerminar != null)
				alTerminar(lista);
		}

		// Whether the player likes the page at url.
		public static void GetPageLiked(string url, Action<bool> alTerminar)
		{
			bool gustada = IsLoggedIn && !testRechaza && paginasGustadas.Contains(url);
			if (alTerminar != null)
				alTerminar(gustada);
		}
	}
}
