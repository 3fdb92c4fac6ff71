/*
 * While unpaused, draws a pause button; a click disables rayjavaDisparo on this GameObject, plays
 * clip and sets Time.timeScale to 0. While isPaused, a resume button restores timeScale and
 * shooting, and another button loads scene index 0.
 */
using UnityEngine;

[System.Serializable]
public class pause : MonoBehaviour {
	
	
	public bool isPaused = false;

	public GUIStyle guiSkin;
	public AudioClip clip;
	public GUIStyle guiSkin2;
	public GUIStyle guiSkin3;

	public virtual void OnGUI () {
		
		//Segun pulso boton da segundas opciones
		if (isPaused == false)
        {
			
			if (GUI.Button (new Rect (0,0,160,80), ".", guiSkin)) 
	    
			{
		((rayjavaDisparo) GetComponent(typeof(rayjavaDisparo))).enabled = false;
		
		AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
		
			Time.timeScale = 0;
			isPaused = true;
		}
		}
		
		//el pause que es
		
	   
		if (isPaused)
 		{
			
	    	// Both checks run in one pass, so the pass that pauses also draws these buttons.
	    	if (GUI.Button (new Rect (200,120,320,80), ".", guiSkin2)) 
	    	{
		 		AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
		  		Time.timeScale = 1;
				((rayjavaDisparo) GetComponent(typeof(rayjavaDisparo))).enabled = true;
		  		isPaused = false;
	    	}
		
			if (GUI.Button (new Rect (200,240,320,80), ".", guiSkin3)) 
	   	 	{
		  		AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
				Application.LoadLevel(0);
			}
		
		}
	}

	public virtual void Main () {
	}
}
