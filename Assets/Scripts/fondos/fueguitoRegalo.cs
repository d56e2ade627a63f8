/*
 * Moves the parent object every frame along the heading given by its z rotation, at a random
 * whole-number speed of 20 to 39 per second. It also spins the sibling named caja and wraps the
 * parent when it leaves the area.
 */
using UnityEngine;

public class fueguitoRegalo : MonoBehaviour {
	private float dx;
	private float dy;
	private float speed;
	private Transform caja;
	// Use this for initialization
	void Start () {
		caja = transform.parent.Find ("caja");
		speed = Random.Range (20, 40);
	}
	
	// Update is called once per frame
	void Update () {
		
		caja.rotation = Quaternion.Euler (caja.eulerAngles.x ,caja.eulerAngles.y + 5* Mathf.RoundToInt (Time.smoothDeltaTime * 60f), caja.eulerAngles.z );
		
		// At z = 0 the parent moves straight up by speed·deltaTime. At z = 90 it moves left,
		// because dx is subtracted from x.
		dx = (Time.deltaTime * speed) * Mathf.Sin (transform.parent.eulerAngles.z * Mathf.PI /180);
		dy = (Time.deltaTime * speed) * Mathf.Cos (transform.parent.eulerAngles.z * Mathf.PI /180);
		transform.parent.position = new Vector3 (transform.parent.position.x - dx, transform.parent.position.y + dy, transform.parent.position.z);
		
		// Going below y -40 wraps to y 32, and going past x 40 wraps to x -27.
		if (transform.parent.position.y < -40)
		{
			
			transform.parent.position = new Vector3  (transform.parent.position.x ,32, transform.parent.position.z);
		}
		if (transform.parent.position.x > 40)
		{
			transform.parent.position = new Vector3 (-27, transform.parent.position.y , transform.parent.position.z);
		}
	}
}
