/*
 * Restores Time.timeScale to 1 when it starts. Each GUI pass then draws two buttons; each plays
 * clip, and one loads scene index 9 while the other quits.
 */
using UnityEngine;

[System.Serializable]
public class portada : MonoBehaviour {
	public GUIStyle Guistyle;
	public AudioClip clip;
	
	public GUIStyle Guistyle2;

	public virtual void Start () {
		Time.timeScale = 1;
	}

	public virtual void OnGUI () {
		
		if (GUI.Button (new Rect (50,150,350,100), "", Guistyle)) {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Application.LoadLevel(9);
		}
		
		if (GUI.Button (new Rect (50,210,350,100), "", Guistyle2)) {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Application.Quit();
		}
		
	}

	public virtual void Main () {
	}
}
