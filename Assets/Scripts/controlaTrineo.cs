/*
 * Plays the clips l1 to l4 in a repeating order. Each time one finishes, it bursts 100 particles
 * from the scene object named after the next clip, then plays that clip.
 */
using UnityEngine;

public class controlaTrineo : MonoBehaviour {
	string[] loops = new string[4];

	int index = 0;
	// Use this for initialization
	void Start () {
		loops[0] = "l1";
		loops[1] = "l2";
		loops[2] = "l3";
		loops[3] = "l4";
		// The first clip starts with no particle burst.
		transform.animation.Play (loops[index]);
	}
	
	// Update is called once per frame
	void Update () {
		if (!transform.animation.isPlaying) {
			index++;
			if(index>3){
				index = 0;			
			}
			GameObject.Find(loops[index]).GetComponent<ParticleSystem>().Emit(100);
			transform.animation.Play (loops[index]);
		}
	}
}
