/*
 * Each GUI pass draws one button; a click plays clip at a fixed point and loads scene index 5.
 */
using UnityEngine;

[System.Serializable]
public class duelmodecontinue : MonoBehaviour {
	
	public GUIStyle guiSkin;
	public AudioClip clip;
	
	public virtual void OnGUI () {
		
		if (GUI.Button (new Rect (400,340, 320, 80), ".", guiSkin))
        {
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			Application.LoadLevel(5);
		}
		
	}

	public virtual void Main () {
	}
}
