/*
 * Each Update puts the texture matching the shared lives count contadorvidas.toques, numero5 down
 * to numero0, on this object's GUITexture.
 */
using UnityEngine;

[System.Serializable]
public class vidaspantalla : MonoBehaviour {
	 
	public Texture2D numero0;
	public Texture2D numero1;
	public Texture2D numero2;
	public Texture2D numero3;
	public Texture2D numero4;
	public Texture2D numero5;

	public virtual void Update () {
		float toques = contadorvidas.toques;
		
		// A count below 0 or above 5 matches no branch, so the last texture set stays on screen.
		if (toques == 5)
			guiTexture.texture= numero5;
		else if (toques == 4)
			guiTexture.texture= numero4;
		else if (toques == 3)
			guiTexture.texture= numero3;
		else if (toques == 2)
			guiTexture.texture= numero2;
		else if (toques == 1)
			guiTexture.texture= numero1;
		else if (toques == 0)
			guiTexture.texture= numero0;
	}

	public virtual void Main () {
	}
}
