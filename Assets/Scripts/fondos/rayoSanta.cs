/*
 * Flashes lightning in a loop. index1 starts at 100 and wraps from 201 to 0, so the first flash
 * comes on the 101st frame and later flashes come every 201 frames. Each flash starts the rayo and
 * guitarra sprites and turns on the light.
 */
using UnityEngine;

public class rayoSanta : MonoBehaviour {
	private int index1 = 100;
	private int index2 = 100;


	// Use this for initialization
	void Start () {
		transform.Find ("mainBG_santa").transform.Find ("rayo").GetComponent<AnimaSprites> ().Play = false;
		transform.Find ("mainBG_santa").transform.Find ("guitarra").GetComponent<AnimaSprites> ().Play = false;

	}
	
	// Update is called once per frame
	void Update () {
		index1++;
		index2 += (int)Mathf.Round(Time.smoothDeltaTime*60f);

		if (index1 == 1)
		{
			transform.Find ("mainBG_santa").transform.Find ("rayo").GetComponent<AnimaSprites> ().Play = true;
			transform.Find ("mainBG_santa").transform.Find ("guitarra").GetComponent<AnimaSprites> ().Play = true;
			index2=0;
			GameObject.Find ("Luz Rayo").GetComponent<Light>().enabled = true;
		}

		// index2 advances by frame-rate-scaled steps, so intensity falls by 0.05 per step from 3.
		// It reaches 0 after 60 steps and the light is switched off. index2 starts at 100, which
		// keeps the light off until the first flash.
		float intLuz = 3.0f - ((float)index2 *0.05f);
		transform.Find ("Luz Rayo").GetComponent<Light>().intensity = intLuz;
		if (intLuz <= 0)
		{
			transform.Find ("Luz Rayo").GetComponent<Light>().enabled = false;
		}

		if (index1 > 200)
		{
			index1 = 0;
		}
		
	}
}
