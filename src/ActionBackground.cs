/*
 * Keeps this background following the main camera vertically each frame, tints the shared back
 * material orange on start, and replays a particle object whenever BackFlash is called.
 */
using UnityEngine;

public class ActionBackground : MonoBehaviour {

	public GameObject bigBack;

	public Material backMaterial;
	private Color backgroundCamColor;

	private Color32 orange = new Color32(255,121,0,255);
	private Color32 blue = new Color32(4,108,251,255);
	private float flashSpeed = 20.0f;

	private bool backFlash;

	private bool reachedColor = false;
	private float timeFlashStart;
	private Color lastColor;

	public GameObject backParticle;

	private Vector3 backPosition;

	void Start () {
		backgroundCamColor = Camera.main.backgroundColor;
		backMaterial.color = orange;
		backPosition = transform.position;
	}
	

	void Update () {
		// Only y tracks the camera; x and z keep the values captured in Start.
		backPosition.y = Camera.main.transform.position.y;
		transform.position = backPosition;
	}

	void FadeColors (Color toColor) {
		backMaterial.color = Color.Lerp(backMaterial.color, toColor, 0.1f * Time.deltaTime);
	}

	public void BackFlash(){
		// Turning the object off and on again re-enables it, so it replays from the start.
		backParticle.SetActive(false);
		backParticle.SetActive(true);
	}
}
