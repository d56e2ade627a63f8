/*
 * Rotates six scene cameras, found by name, enabling one at a time. Each stays on for its tiempo
 * entry in seconds, then Update switches to a random different one. The field actual is the index
 * of the live camera. Setting it to tiempo.Length (6) means a fixed win, lose or star-power camera
 * has taken over, and this pauses the rotation. ControlaAnimaciones calls the public methods for
 * the matching game events.
 */
using UnityEngine;

public class ControlaCamaras : MonoBehaviour {
	GameObject camaraLose;
	GameObject camaraWin;
	GameObject camaraStar;
	GameObject contenedorStar;
	int actual;
	float contador;
	/// <summary>
	/// Seconds the current camera stays on, copied from tiempo[actual].
	/// </summary>
	int to;
	GameObject[] camaras = new GameObject[6];
	int[] tiempo = new int[6];


	// Use this for initialization
	void Start () {
		camaras[0] = GameObject.Find ("camara1");
		camaras[1] = GameObject.Find ("camara2");
		camaras[2] = GameObject.Find ("camara3");
		camaras[3] = GameObject.Find ("camara4");
		camaras[4] = GameObject.Find ("camara5");
		camaras[5] = GameObject.Find ("camara6");

		tiempo[0] = 3;
		tiempo[1] = 10;
		tiempo[2] = 10;
		tiempo[3] = 4;
		tiempo[4] = 4;
		tiempo[5] = 4;

		camaraLose = GameObject.Find("camaraLose");
		camaraWin = GameObject.Find("camaraWin");
		camaraStar = GameObject.Find("camaraStar");
		contenedorStar = GameObject.Find ("pathcamara2");

		to = tiempo [0];
	}
	
	// Update is called once per frame
	void Update () {
		if (actual < tiempo.Length) {
			contador += Time.smoothDeltaTime;
			if (contador >= to) {
				contador=0;
				camaras[actual].GetComponent<Camera>().enabled = false;
				// The integer range is 0 to 4, so random picks only reach camaras[0] to
				// camaras[4]. From an index above 2 the range narrows to 0 or 1. For example,
				// after 4 s on index 3, temp is 0 or 1, and a pick of 1 keeps camara2 on for 10 s.
				int temp = Random.Range (0,5); 
				if(actual>2){
					temp = Random.Range (0,2); 
				}
				// Draws again until the pick differs from the current index, so the same camera is
				// never chosen twice in a row.
				while(temp==actual){
					temp = Random.Range (0,5); 
					if(actual>2){
						temp = Random.Range (0,2); 
					}
				}
				actual = temp;
				camaras[actual].GetComponent<Camera>().enabled = true;
				to = tiempo[actual];
			}
		}
	}

	public void empezar(){
		GameObject.Find("LuzTrineo").light.enabled= true;
		GameObject.Find("LuzTrineo2").light.enabled= true;
		// Skips disabling when actual holds the value 6, which would be past the end of the array.
		if (actual < tiempo.Length) {
			camaras [actual].GetComponent<Camera> ().enabled = false;
		}
		actual = 0;
		camaraWin.GetComponent<Camera> ().enabled = false;
		camaraLose.GetComponent<Camera> ().enabled = false;
		camaraStar.GetComponent<Camera> ().enabled = false;
		contador = 0;
		camaras [actual].GetComponent<Camera> ().enabled = true;
	}

	public void win(){
		GameObject.Find("LuzTrineo").light.enabled= false;
		GameObject.Find("LuzTrineo2").light.enabled= false;
		camaras[actual].GetComponent<Camera>().enabled = false;
		camaraLose.GetComponent<Camera> ().enabled = false;
		camaraStar.GetComponent<Camera> ().enabled = false;
		// Stops Update's rotation until empezar or terminaStarPower picks a normal index.
		actual = tiempo.Length;
		camaraWin.GetComponent<Camera> ().enabled = true;
	}

	public void lose(){
		GameObject.Find("LuzTrineo").light.enabled= false;
		GameObject.Find("LuzTrineo2").light.enabled= false;
		camaras[actual].GetComponent<Camera>().enabled = false;
		camaraWin.GetComponent<Camera> ().enabled = false;
		camaraStar.GetComponent<Camera> ().enabled = false;
		actual = tiempo.Length;
		camaraLose.GetComponent<Camera> ().enabled = true;
	}

	public void empiezaStarPower(){
		camaras[actual].GetComponent<Camera>().enabled = false;
		camaraWin.GetComponent<Camera> ().enabled = false;
		camaraLose.GetComponent<Camera> ().enabled = false;
		actual = tiempo.Length;
		camaraStar.GetComponent<Camera> ().enabled = true;
		// Calling Stop before Play restarts the camera path animation from its start, even if it
		// was already running.
		contenedorStar.GetComponent<Animation>().Stop();
		contenedorStar.GetComponent<Animation>().Play();
	}
	public void terminaStarPower(){
		camaraWin.GetComponent<Camera> ().enabled = false;
		camaraLose.GetComponent<Camera> ().enabled = false;
		camaraStar.GetComponent<Camera> ().enabled = false;
		int temp = Random.Range (0,5); 
		// After empiezaStarPower, actual is 6, so this branch applies and the pick is 0 or 1. The
		// loop below then exits on the first try, since neither value equals 6.
		if(actual>2){
			temp = Random.Range (0,2); 
		}
		while(temp==actual){
			temp = Random.Range (0,5); 
			if(actual>2){
				temp = Random.Range (0,2); 
			}
		}
		actual = temp;
		camaras[actual].GetComponent<Camera>().enabled = true;
	}
}
