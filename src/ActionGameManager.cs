/*
 * Gives one shared access point whose requests are passed on to the ActionMode component on the
 * same GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionGameManager : MonoBehaviour {

	#region singleton
	static ActionGameManager _instance;
	
	/// <summary>
	/// Unlike instance, this check never searches for or creates a manager.
	/// </summary>
	public static bool isActive {get{return _instance != null;}}
	
	public static ActionGameManager instance {
		get {
			// The first access adopts a manager from the scene, or builds one only if none exists.
			if (_instance == null) {
				_instance = FindObjectOfType (typeof(ActionGameManager)) as ActionGameManager;
				
				if (_instance == null) {
					_instance = new GameObject ("_gameManager").AddComponent<ActionGameManager> ();
				}
			}
			
			return _instance;
		}
	}
	#endregion

	

	void Start () {
	}

	public void StartNewGame (){
		GetComponent<ActionMode>().NewGame();
	}

	public void SwitchStartRotation(){
		GetComponent<ActionMode>().SwitchStartRotation();
	}
}
