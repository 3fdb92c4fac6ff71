/*
 * Shows the remaining rounds: Start fills the shared disparo count to 6, and each Update puts the
 * matching texture, numero0 to numero6, on this object's GUITexture.
 */
using UnityEngine;

[System.Serializable]
public class revolverpantalla : MonoBehaviour {

	public Texture2D numero0;
	public Texture2D numero1;
	public Texture2D numero2;
	public Texture2D numero3;
	public Texture2D numero4;
	public Texture2D numero5;
	public Texture2D numero6;

	public virtual void Start () {
		
		rayjavaDisparo.disparo=6;
		
	}

	public virtual void Update () {
		float disparo = rayjavaDisparo.disparo;
		
		// These are exact float matches, so a count outside 0 to 6 leaves the previous texture in
		// place.
		if (disparo == 6)
			guiTexture.texture= numero6;
		else if (disparo == 5)
			guiTexture.texture= numero5;
		else if (disparo == 4)
			guiTexture.texture= numero4;
		else if (disparo == 3)
			guiTexture.texture= numero3;
		else if (disparo == 2)
			guiTexture.texture= numero2;
		else if (disparo == 1)
			guiTexture.texture= numero1;
		else if (disparo == 0)
			guiTexture.texture= numero0;
	}

	public virtual void Main () {
	}
}
