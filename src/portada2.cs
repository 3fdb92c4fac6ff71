/*
 * Restores Time.timeScale to 1 when it starts, then draws three side-by-side 230x300 buttons at x
 * 50, 300 and 550. Each plays clip and loads scene index 1, 14 or 20 respectively.
 */
using UnityEngine;

[System.Serializable]
public class portada2 : MonoBehaviour {
	public GUIStyle Guistyle;
	public AudioClip clip;
	
	
	public GUIStyle Guistyle2;
	public GUIStyle Guistyle3;

	public virtual void Start () {
		Time.timeScale = 1;
	}

	public virtual void OnGUI () {
		
		if (GUI.Button (new Rect (50,150,230,300), "", Guistyle)) {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Application.LoadLevel(1);
		}
		
		if (GUI.Button (new Rect (300,150,230,300), "", Guistyle2)) {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Application.LoadLevel(14);
		}
		
		if (GUI.Button (new Rect (550,150,230,300), "", Guistyle3)) {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Application.LoadLevel(20);
		}
	
	}

	public virtual void Main () {
	}
}
