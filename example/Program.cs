// Does the engine's part: builds the scene, runs Start, then a button or a frame for each argument.
using UnityEngine;

// Puts a background, a gem, and a manager that carries both ActionGameManager and ActionMode into
// one scene. Each argument is then read as a named call or as a camera height for one Update pass,
// and a line of state is printed after it.
ActionBackground background = new GameObject("background").AddComponent<ActionBackground>();
background.transform.position = new(0, 0, 10);
background.backMaterial = new();
background.backParticle = new("particle");
background.backParticle.SetActive(false);
ActionGem gem = new GameObject("gem").AddComponent<ActionGem>();
GameObject manager = new("manager");
manager.AddComponent<ActionGameManager>();
Transform player = new GameObject("player").transform;
// ActionMode sits on the same GameObject as ActionGameManager, so each message sent to manager
// reaches both components.
manager.AddComponent<ActionMode>().player = player;
GameObject[] scene = { background.gameObject, gem.gameObject, manager };
foreach (GameObject gameObject in scene)
	gameObject.SendMessage("Start");
// This is set after Start and before any Update; the stub field otherwise stays 0.
Time.deltaTime = 0.1f;

foreach (string argument in args) {
	if (argument == "new")
		ActionGameManager.instance.StartNewGame();
	else if (argument == "switch")
		ActionGameManager.instance.SwitchStartRotation();
	else if (argument == "flash")
		background.BackFlash();
	else {
		// Any other argument goes through float.Parse, which throws FormatException on non-numeric
		// text. For example, "3.5" moves the camera to (1, 3.5, -10) before every scene object
		// receives Update.
		Camera.main.transform.position = new(1, float.Parse(argument), -10);
		foreach (GameObject gameObject in scene)
			gameObject.SendMessage("Update");
	}
	Vector3 backdrop = background.transform.position;
	System.Console.WriteLine($"{argument}: backdrop {backdrop.x} {backdrop.y} {backdrop.z} {background.backMaterial.color.g:F2}, particle {background.backParticle.activeSelf}, gem {gem.transform.eulerAngles.y}, player {player.eulerAngles.y}");
}
