/*
 * Keeps the static lives count toques, which Start sets to 5, enemy scripts decrement and
 * vidaspantalla displays. At zero or below, OnGUI freezes time, disables the pause and
 * rayjavaDisparo components on target, and draws a game-over box. Its retry and menu buttons each
 * re-enable those components and then load a scene.
 */
using UnityEngine;

[System.Serializable]
public class contadorvidas : MonoBehaviour {
	public GameObject target;

	public static float toques;
	
	public GUIStyle guiSkin;
	public GUIStyle guiSkin2;
	public GUIStyle guiSkin3;
	public AudioClip clip;
	public AudioClip clip2;
	public bool isGameOver = false;

	public virtual void Start () {
		
		// A scene can start with timeScale left at 0 by an earlier freeze, so it is restored here.
		Time.timeScale = 1;
		toques=5;
	}
	
	public virtual void LevelLoad() {
	
	toques=5;
	}
	
	public virtual void OnGUI () {
		
		// OnGUI can run several times per frame, so once lives are at or below zero the sound
		// plays on the first call only.
		if (toques<=0)
		{
			if (!isGameOver)
				AudioSource.PlayClipAtPoint(clip2, new Vector3(5, 1, 2));
			isGameOver = true;
			((rayjavaDisparo)target.GetComponent(typeof(rayjavaDisparo))).enabled = false;
			((pause)target.GetComponent(typeof(pause))).enabled= false;
			// Frozen time also halts the enemies' WaitForSeconds loops, so toques stops falling.
			Time.timeScale = 0;
			
			
			GUI.Box (new Rect (200,0,320,80), ".", guiSkin);
		if (GUI.Button (new Rect (200,120,320,80), ".", guiSkin2)) 
	    {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Time.timeScale = 1;
			((pause)target.GetComponent(typeof(pause))).enabled= true;
			((rayjavaDisparo)target.GetComponent(typeof(rayjavaDisparo))).enabled = true;
			Application.LoadLevel(Application.loadedLevel);
		}
		
		if (GUI.Button (new Rect (200,340,320,80), ".", guiSkin3)) 
	    {
			Time.timeScale = 1;
			((pause)target.GetComponent(typeof(pause))).enabled= true;
			((rayjavaDisparo)target.GetComponent(typeof(rayjavaDisparo))).enabled = true;
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			
			Application.LoadLevel(0);
		}
		
		}
	}

	public virtual void Main () {
	}
}
