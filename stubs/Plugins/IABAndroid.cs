// Stand-in for the Android in-app billing plug-in (IABAndroid): no store, no payment; every purchase fails unless a test lets it through.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class IABAndroid
{
	// Test hook, never set by the game or the example: while true, purchases go through.
	public static bool testPermite;

	// The products bought, for tests to read.
	public static readonly List<string> compras = new List<string>();

	private static Action<string> alFallar;
	private static Action<string> alComprar;
	// Results that came before anyone listened, handed over when a listener registers.
	private static readonly List<string> fallidasPendientes = new List<string>();
	private static readonly List<string> hechasPendientes = new List<string>();

	// A purchase failed: the reason.
	public static event Action<string> purchaseFailedEvent
	{
		add
		{
			alFallar += value;
			string[] pendientes = fallidasPendientes.ToArray();
			fallidasPendientes.Clear();
			foreach (string p in pendientes)
				value(p);
		}
		remove { alFallar -= value; }
	}

	// A purchase went through: the product id.
	public static event Action<string> purchaseSucceededEvent
	{
		add
		{
			alComprar += value;
			string[] pendientes = hechasPendientes.ToArray();
			hechasPendientes.Clear();
			foreach (string p in pendientes)
				value(p);
		}
		remove { alComprar -= value; }
	}

	// Starts billing with the app's public key (there is no store to connect to).
	public static void init(string clave)
	{
		Debug.Log("IABAndroid: billing started");
	}

	public static void purchaseProduct(string producto)
	{
		Debug.Log("IABAndroid: purchase " + producto);
		if (!testPermite)
		{
			falla("not paid");
		}
		else
		{
			compras.Add(producto);
			if (alComprar != null)
				alComprar(producto);
			else
				hechasPendientes.Add(producto);
		}
	}

	private static void falla(string razon)
	{
		if (alFallar != null)
			alFallar(razon);
		else
			fallidasPendientes.Add(razon);
	}
}
