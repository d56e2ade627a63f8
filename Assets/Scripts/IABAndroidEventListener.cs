using UnityEngine;

//escucha los resultados de las compras del plug-in de pagos; se registra la primera vez que se lee o se pone
//tipoIAP (el menu lo lee en cada cuadro, antes de que el jugador pueda comprar)
public static class IABAndroidEventListener {
	/// <summary>
	/// Starts at -1, the "nothing" state, until a purchase event changes it.
	/// </summary>
	private static int tipo = -1;
	private static bool registrado = false;

	//0 cambiaron las monedas, -1 nada, -2 la compra fallo, -3 la compra se hizo
	public static int tipoIAP {
		get {
			registra();
			return tipo;
		}
		set {
			registra();
			tipo = value;
		}
	}

	/// <summary>
	/// Subscribes only once, on the first get or set of tipoIAP. Without the flag, each read would
	/// add another handler, and one purchase would credit its coins several times.
	/// </summary>
	private static void registra(){
		if(registrado)
			return;
		registrado = true;
		IABAndroid.purchaseFailedEvent += compraFallida;
		IABAndroid.purchaseSucceededEvent += compraHecha;
	}

	private static void compraFallida(string error){
		Debug.Log("purchase failed: " + error);
		tipo = -2;
	}

	private static void compraHecha(string producto){
		Debug.Log("purchase done: " + producto);
		int monedas = 0;
		switch(producto){
			case "com.meldevo.santarockstar.inapp.coinspack1":
				monedas = 6000;
				break;
			case "com.meldevo.santarockstar.inapp.coinspack2":
				monedas = 25000;
				break;
			case "com.meldevo.santarockstar.inapp.coinspack3":
				monedas = 75000;
				break;
			case "com.meldevo.santarockstar.inapp.coinspack4":
				monedas = 170000;
				break;
			case "com.meldevo.santarockstar.inapp.coinspack5":
				monedas = 400000;
				break;
			case "com.meldevo.santarockstar.inapp.coinspack6":
				monedas = 900000;
				break;
			case "com.meldevo.santarockstar.inapp.worldmoon":
				PlayerPrefs.SetString("shop4item0", "COMPRADO");
				break;
			case "com.meldevo.santarockstar.inapp.worldmountains":
				PlayerPrefs.SetString("shop4item1", "COMPRADO");
				break;
			// An unknown product grants nothing and reports failure (-2), so the -3 below is never
			// reached.
			default:
				Debug.LogError("unknown product " + producto);
				tipo = -2;
				return;
		}
		if(monedas != 0){
			// Adds the pack to the saved total: 1000 stored plus pack 1 gives 7000. The two world
			// items leave monedas at 0 and only write their shop key.
			PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + monedas);
		}
		tipo = -3;
	}
}
