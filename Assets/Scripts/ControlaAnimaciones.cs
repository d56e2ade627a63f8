/*
 * Drives the looping animations of three band characters found by name and passes each game event
 * (start, win, lose, star power start and end) on to the ControlaCamaras component on the same
 * GameObject. The field actual indexes LoopsLabels and also acts as the state: at 0 or 1, Update
 * alternates the two loops on a random timer, while 2 (idle), 3, 4 and 5 hold a single clip.
 */
using UnityEngine;

public class ControlaAnimaciones : MonoBehaviour {
	GameObject Santa;
	GameObject Bajo;
	GameObject Bateria;
	string[] LoopsLabels = new string[6];
	/// <summary>
	/// Starts at 2, so the idle clip plays and Update does nothing until empezar is called.
	/// </summary>
	int actual = 2;
	int currentLabel;
	float contador;
	int tiempo;

	// Use this for initialization
	void Start () {
		Santa = GameObject.Find ("Santarockstar(Clone)");
		Bajo = GameObject.Find ("RenoBajista");
		Bateria = GameObject.Find ("renobaterista fixed");

		LoopsLabels [0] = "LoopA";
		LoopsLabels [1] = "LoopB";
		LoopsLabels [2] = "LoopStand";
		LoopsLabels [3] = "Win";
		LoopsLabels [4] = "Lose";
		LoopsLabels [5] = "LoopD";

		// Integer Random.Range leaves out the upper bound, so each wait is 5 to 9 seconds.
		tiempo = Random.Range (5, 10);

		Santa.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		Bajo.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		Bateria.GetComponent<Animation> ().Play (LoopsLabels [actual]);
	}
	
	// Update is called once per frame
	void Update () {
		if (actual < 2) {
			contador += Time.smoothDeltaTime;
			if (contador >= tiempo) {
				contador = 0;
				tiempo = Random.Range (5, 10);
				actual++;
				if (actual > 1) {
					actual = 0;
				}
				Santa.GetComponent<Animation> ().Play (LoopsLabels [actual]);
				Bajo.GetComponent<Animation> ().Play (LoopsLabels [actual]);
				// The drummer goes back to LoopA on every switch, whatever the other two play.
				Bateria.GetComponent<Animation> ().Play (LoopsLabels [0]);
			}
		}
	}

	public void empezar(){
		actual = 0;
		transform.GetComponent<ControlaCamaras> ().empezar ();

		// A one-second timer makes the first switch come quickly: after about 1 s actual goes from
		// 0 to 1 and LoopB starts.
		tiempo = 1;
	}

	public void win(){
		actual = 3;
		Santa.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		Bajo.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		Bateria.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		transform.GetComponent<ControlaCamaras> ().win ();
	}

	public void lose(){
		actual = 4;
		Santa.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		Bajo.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		Bateria.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		transform.GetComponent<ControlaCamaras> ().lose ();

	}

	public void empiezaStarPower(){
		// Index 5 is outside 0–1, so the loop timer stops, and only Santa changes clip.
		actual = 5;
		Santa.GetComponent<Animation> ().Play (LoopsLabels [actual]);
		transform.GetComponent<ControlaCamaras> ().empiezaStarPower();
	}
	public void terminaStarPower(){
		actual = 1;
		// With actual at 1 and tiempo at 0, the next Update fires at once, wraps actual to 0 and
		// puts all three back on LoopA.
		tiempo = 0;
		transform.GetComponent<ControlaCamaras> ().terminaStarPower();
	}
}
