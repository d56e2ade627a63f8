// Stand-in for the Tapjoy offers plug-in (TapjoyPlugin): no offers and no points unless a test gives some.
using UnityEngine;

public static class TapjoyPlugin
{
	// The player's Tapjoy balance as last fetched (the game takes it and sets it back to 0).
	public static int tapPoints;

	private static int saldo;

	// Test hook, never called by the game or the example: the player earns points.
	public static void testDarPuntos(int puntos)
	{
		saldo += puntos;
	}

	// Fetches the balance into tapPoints.
	public static void GetTapPoints()
	{
		tapPoints = saldo;
		Debug.Log("Tapjoy: " + saldo + " points");
	}

	// Shows the offer wall; when it closes the balance is fetched again.
	public static void ShowOffers()
	{
		Debug.Log("Tapjoy: offer wall (no offers here)");
		GetTapPoints();
	}
}
