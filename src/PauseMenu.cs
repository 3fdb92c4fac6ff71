/*
 * Escape toggles a pause by setting Time.timeScale to 0 or 1. While paused, OnGUI draws quit,
 * restart and continue buttons. isPaused is the state both methods share, and restart and continue
 * both clear it and restore timeScale.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("GUI/Pause GUI")]
public class PauseMenu : MonoBehaviour 
{
	 public GUISkin guiSkin;
	public float nativeVerticalResolution;
    public bool isPaused;


    public PauseMenu()
    {
        // Screen height the button layout is authored for; OnGUI scales by Screen.height divided
        // by this.
        this.nativeVerticalResolution=1200f;
    }
    
    public virtual void Update()
    {
        // The else stops one Escape press from pausing and then unpausing in the same frame.
        if( Input.GetKeyDown("escape") && isPaused == false )
        {
            print("Paused");
            Time.timeScale = 0;
            isPaused = true;
        }
        else if( Input.GetKeyDown("escape") && isPaused == true )
        {
            print("Unpaused");
            Time.timeScale = 1;
            isPaused = false;
        }
    }
    
  
public virtual void OnGUI () 
{
   GUI.skin = guiSkin;

   // Uniform scale from screen height only, so on a 600-pixel-high screen everything is drawn at
   // half size. Button x positions put the screen's middle back into the authored layout.
   GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, (new Vector3(Screen.height/ nativeVerticalResolution, Screen.height / nativeVerticalResolution, 1)));

   if (isPaused)
 	{
	    // Example: on a 1600x600 screen, x = 800 * 1200 / 600 = 1600 authored units, which the
	    // half scale draws at pixel 800, the screen middle.
	    if (GUI.Button (new Rect ((Screen.width /2 * nativeVerticalResolution / Screen.height),480,140,70), ".", "button2" )) 
	    {
	        print ("Quit!");
	        
	        Application.Quit ();
	    }
	    
	    if (GUI.Button (new Rect ((Screen.width /2 * nativeVerticalResolution / Screen.height),560,140,70), "." , "button2")) 
	    {
	        print ("Restart");
	        Application.LoadLevel(Application.loadedLevel);
	        Time.timeScale = 1;
	        isPaused = false;
	    }
	    
	    if (GUI.Button (new Rect ((Screen.width /2 * nativeVerticalResolution / Screen.height),640,140,70), ".", "button2")) 
	    {
	        print("Continue");
	        Time.timeScale = 1;
	        isPaused = false;
	    }
	    
	}
}
    
    public virtual void Main () {
	}
}
