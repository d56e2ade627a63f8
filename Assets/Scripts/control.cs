using UnityEngine;
/// <summary>
/// Runs only when attached as a component to a GameObject.
/// </summary>
public class control : MonoBehaviour {
 
    // Use this for initialization
    void Start() {
 
    }
	
	// Update is called once per frame
	void Update() {
	
	}
}
