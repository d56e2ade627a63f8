// Stand-in for the Android in-app billing plug-in (IABAndroid): no store, no payment; every purchase fails unless a test lets it through.
using System;
using UnityEngine;

public static class IABAndroid
{
	// Test hook, never set by the game or the example: while true, purchases go through.
	public static bool testPermite;

	// A purchase failed: the reason.
	public static event Action<string> purchaseFailedEvent;

	// A purchase went through: the product id.
	public static event Action<string> purchaseSucceededEvent;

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
			if (purchaseFailedEvent != null)
				purchaseFailedEvent("not paid");
		}
		else
		{
			if (purchaseSucceededEvent != null)
				purchaseSucceededEvent(producto);
		}
	}
}
