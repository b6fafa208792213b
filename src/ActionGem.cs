using UnityEngine;

public class ActionGem : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// 200 degrees per second around the local up axis, one full turn every 1.8 seconds.
		transform.Rotate(Vector3.up, 200f * Time.deltaTime);

	}
}
