// Stand-in for the Tapjoy start-up helper (TAPJOYMenu): connects to nothing.
using UnityEngine;

public static class TAPJOYMenu
{
	public static void init()
	{
		Debug.Log("Tapjoy: connected");
	}
}
