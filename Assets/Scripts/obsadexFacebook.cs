using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Facebook;

//ayudante de Facebook: un solo objeto para todo el juego, que sobrevive a los cambios de escena
public class obsadexFacebook : MonoBehaviour {
	//las paginas del panel "about" (las mismas de UniSwfControl)
	private const string santaUrl = "https://www.facebook.com/page-example-1";
	private const string obsadexUrl = "https://www.facebook.com/page-example-2";
	private const string zennetroUrl = "https://www.facebook.com/page-example-3";

	private static obsadexFacebook instancia;

	//compartir el puntaje: 0 nada, 1 no se pudo, 2 compartido
	public int compartido = 0;
	//1 en el menu principal, 0 en el juego
	public int enMain = 0;
	//like de cada pagina: 0 nada, 3 preguntando, 4 el menu abre la pagina (y pone -1), 1 gustada, 2 no se pudo
	public int peticionLike1 = 0;
	public int peticionLike2 = 0;
	public int peticionLike3 = 0;
	//el ranking llego a rankingData
	public bool devuelto = false;
	//se pidio el ranking sin sesion
	public bool nologeado = false;
	//cambiaron las monedas o la sesion: el menu se recarga
	public bool recargar = false;
	//8 filas: nombre, puntaje, lugar
	public string[,] rankingData = new string[8, 3];

	private string uid = string.Empty;

	/// <summary>
	/// Created lazily on first access and kept across scene loads. Another obsadexFacebook placed
	/// in a scene never replaces instancia.
	/// </summary>
	public static obsadexFacebook Instance {
		get {
			if(instancia == null){
				GameObject objeto = new GameObject("obsadexFacebook");
				DontDestroyOnLoad(objeto);
				instancia = objeto.AddComponent<obsadexFacebook>();
			}
			return instancia;
		}
	}

	//inicia Facebook
	public void init(){
		FB.Init(delegate(){
			Debug.Log("obsadexFacebook: Facebook ready");
		});
	}

	//conecta al jugador: la primera vez gana 5000 monedas
	public void login(){
		FB.Login(delegate(bool ok){
			if(!ok){
				Debug.Log("obsadexFacebook: login failed");
				return;
			}
			// The "facebook" key marks the first login. It is written after the check, so the 5000
			// coins are paid only once per PlayerPrefs store.
			if(!PlayerPrefs.HasKey("facebook")){
				PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + 5000);
			}
			PlayerPrefs.SetInt("facebook", 2);
			getUID();
			recargar = true;
		});
	}

	//guarda el id del jugador conectado
	public void getUID(){
		if(FB.IsLoggedIn){
			uid = FB.UserId;
			Debug.Log("obsadexFacebook: user " + uid);
		}
	}

	//invita a los amigos: la primera vez gana 1000 monedas
	public void inviteFriends(){
		if(!FB.IsLoggedIn){
			Debug.Log("obsadexFacebook: nobody signed in to invite friends");
			return;
		}
		FB.AppRequest("Come and rock with Santa in Santa Rockstar!", delegate(bool ok){
			if(!ok)
				return;
			// Same first-time pattern: 1000 coins only while INVITEFRIENDS is unset.
			if(!PlayerPrefs.HasKey("INVITEFRIENDS")){
				PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + 1000);
			}
			PlayerPrefs.SetInt("INVITEFRIENDS", 1);
			recargar = true;
		});
	}

	//puntajes de los amigos, el mejor primero, en rankingData
	public void getScores(){
		if(!FB.IsLoggedIn){
			nologeado = true;
			return;
		}
		FB.GetScores(delegate(List<Puntaje> lista){
			// A null list is treated like having no session.
			if(lista == null){
				nologeado = true;
				return;
			}
			// Sorted descending by points, so row 0 is the best score. Rows past the list are
			// blanked so that a longer earlier ranking leaves no stale rows.
			lista.Sort(delegate(Puntaje a, Puntaje b){ return b.puntos.CompareTo(a.puntos); });
			for(int i = 0; i < 8; i++){
				if(i < lista.Count){
					rankingData[i, 0] = lista[i].nombre;
					rankingData[i, 1] = lista[i].puntos.ToString();
					// Places are 1-based: row 0 shows "1".
					rankingData[i, 2] = (i + 1).ToString();
				}else{
					rankingData[i, 0] = string.Empty;
					rankingData[i, 1] = string.Empty;
					rankingData[i, 2] = string.Empty;
				}
			}
			devuelto = true;
		});
	}

	//envia el puntaje total
	public IEnumerator scoreSubmit(int total){
		if(!FB.IsLoggedIn)
			yield break;
		bool respondio = false;
		FB.PostScore(total, delegate(bool ok){
			respondio = true;
		});
		// This waits one frame at a time for the callback. If the callback never fires, the
		// coroutine never ends.
		while(!respondio)
			yield return null;
	}

	//comparte el puntaje de una cancion: si se publica, gana las monedas
	public IEnumerator shareScore(int score, int coins, string cancion){
		if(!FB.IsLoggedIn){
			compartido = 1;
			yield break;
		}
		bool respondio = false;
		bool publicado = false;
		FB.Feed("I scored " + score + " points playing " + cancion + " in Santa Rockstar!", delegate(bool ok){
			publicado = ok;
			respondio = true;
		});
		while(!respondio)
			yield return null;
		// There is no first-time guard here: every successful share adds the coins.
		if(publicado){
			PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + coins);
			compartido = 2;
		}else{
			compartido = 1;
		}
	}

	//like a una pagina del "about": la primera vez pide abrir la pagina, al volver mira si quedo gustada
	public IEnumerator shareLike(string url, bool primera){
		int pagina = numeroPagina(url);
		ponePeticion(pagina, 3);
		// State 3 stays set for at least one frame before any result replaces it.
		yield return null;
		if(!FB.IsLoggedIn){
			ponePeticion(pagina, 2);
			yield break;
		}
		bool respondio = false;
		bool gustada = false;
		FB.GetPageLiked(url, delegate(bool ok){
			gustada = ok;
			respondio = true;
		});
		while(!respondio)
			yield return null;
		if(gustada){
			// The key per url pays each page once. A url unknown to numeroPagina gets page 0, pays
			// 3000 and changes no peticionLike field.
			if(PlayerPrefs.GetInt("enviaLike" + url) != 1){
				PlayerPrefs.SetInt("enviaLike" + url, 1);
				PlayerPrefs.SetInt("COINS", PlayerPrefs.GetInt("COINS") + coinsLike(pagina));
				recargar = true;
			}
			ponePeticion(pagina, 1);
		}else if(primera){
			ponePeticion(pagina, 4);
		}else{
			ponePeticion(pagina, 2);
		}
	}

	private int numeroPagina(string url){
		if(url == santaUrl)
			return 1;
		if(url == obsadexUrl)
			return 2;
		if(url == zennetroUrl)
			return 3;
		// 0 matches no case in ponePeticion, so unknown urls leave every peticionLike unchanged.
		return 0;
	}

	private int coinsLike(int pagina){
		if(pagina == 1)
			return 1000;
		return 3000;
	}

	private void ponePeticion(int pagina, int valor){
		switch(pagina){
			case 1:
				peticionLike1 = valor;
				break;
			case 2:
				peticionLike2 = valor;
				break;
			case 3:
				peticionLike3 = valor;
				break;
		}
	}
}
