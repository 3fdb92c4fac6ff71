/*
 * Each GUI pass draws a reload button that plays reloadsonido and refills the shared
 * rayjavaDisparo.disparo to 6, and shows a warning box while that count is exactly 0.
 */
using UnityEngine;

[System.Serializable]
public class recargar : MonoBehaviour {
	
	
	
	public GUIStyle guiSkin;
	public GUIStyle guiSkin2;
	public AudioClip reloadsonido;

	public virtual void OnGUI () {
		
		if (GUI.Button (new Rect (610,340,190,160), ".", guiSkin)) 
	    {
				AudioSource.PlayClipAtPoint(reloadsonido, new Vector3(5, 1, 2));
				rayjavaDisparo.disparo=6;
		}
		
		if (rayjavaDisparo.disparo == 0)
			GUI.Box (new Rect (200,50,320,80),".", guiSkin2);
		
		
	}

	public virtual void Main () {
	}
}
