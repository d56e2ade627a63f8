using UnityEngine;

public class animacionFondo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		this.transform.animation.Play("idle");
		// Queued after idle, so idle0 starts only once idle has finished.
		this.transform.animation.PlayQueued ("idle0");
	}
	
}
