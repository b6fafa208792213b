/*
 * Sets the player's yaw to a stored start angle, which toggles between 0 and 180 degrees.
 */
using UnityEngine;

public class ActionMode : MonoBehaviour {

	public Transform player;

	private float startRotation = 0f;

	public void NewGame(){
		player.eulerAngles = new Vector3(0, startRotation, 0);
	}

	public void SwitchStartRotation(){
		startRotation = startRotation == 0f ? 180f : 0f;
	}
}
