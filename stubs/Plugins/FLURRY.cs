// Stand-in for the Flurry analytics plug-in (FLURRY): writes each session and event on the console, sends nothing.
using System.Collections.Generic;
using UnityEngine;

public static class FLURRY
{
	// What happened, for tests to read: whether a session is open, the events logged.
	public static bool enSesion;
	public static List<string> eventos = new List<string>();

	// Starts Flurry with the app's key and opens a session.
	public static void instance(string clave)
	{
		startSession();
	}

	public static void startSession()
	{
		enSesion = true;
		Debug.Log("FLURRY: session started");
	}

	public static void endSession()
	{
		enSesion = false;
		Debug.Log("FLURRY: session ended");
	}

	public static void log(string evento, Dictionary<string, string> parametros)
	{
		eventos.Add(evento);
		string linea = "FLURRY: " + evento;
		if (parametros != null)
		{
			foreach (KeyValuePair<string, string> p in parametros)
				linea += " " + p.Key + "=" + p.Value;
		}
		Debug.Log(linea);
	}
}
