using UnityEngine;

/// <summary>
/// Start and Update are empty, so this component runs no code.
/// </summary>
public class ActionControls : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
