// Stand-in for the Google Play expansion-file (OBB) downloader plug-in: not on Android unless a test says so; the main file (blank: its content is missing art) arrives some game time after FetchOBB.
using System;
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
	// Test hook, never set by the game or the example: running on Android.
	public static bool testEnAndroid;

	// Game seconds that the download takes.
	public const float segundosDescarga = 2f;

	// The device's expansion-file folder: a new empty one for each launch of the app (a temporary folder).
	private static string carpeta = Path.Combine(Path.GetTempPath(), "SantaRockstar-obb-" + Guid.NewGuid().ToString("N"));
	private const string archivo = "main.1.com.meldevo.santarockstar.obb";
	private static bool descargando;
	private static float inicioDescarga;

	public static bool RunningOnAndroid()
	{
		return testEnAndroid;
	}

	// The expansion files' folder; null when there is no external storage (off Android).
	public static string GetExpansionFilePath()
	{
		if (!RunningOnAndroid())
			return null;
		return carpeta;
	}

	// The main expansion file's path, null while it is not on the device.
	public static string GetMainOBBPath(string expansionPath)
	{
		if (expansionPath == null)
			return null;
		if (descargando && Time.time - inicioDescarga >= segundosDescarga)
		{
			descargando = false;
			escribeObb();
			Debug.Log("GooglePlayDownloader: download done");
		}
		string ruta = Path.Combine(expansionPath, archivo);
		return File.Exists(ruta) ? ruta : null;
	}

	// Starts downloading the main expansion file.
	public static void FetchOBB()
	{
		if (!RunningOnAndroid() || descargando || File.Exists(Path.Combine(carpeta, archivo)))
			return;
		descargando = true;
		inicioDescarga = Time.time;
		Debug.Log("GooglePlayDownloader: downloading the expansion file");
	}

	private static void escribeObb()
	{
		Directory.CreateDirectory(carpeta);
		File.WriteAllBytes(Path.Combine(carpeta, archivo), new byte[0]);
	}
}
