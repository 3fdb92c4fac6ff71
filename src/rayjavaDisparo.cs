using UnityEngine;

[System.Serializable]
public class rayjavaDisparo : MonoBehaviour {
	
	/// <summary>
	/// Static shared ammo count; recargar sets it to 6 and revolverpantalla shows it.
	/// </summary>
	public static float disparo;
	public GameObject newObject;
	
	public AudioClip clip;
	public AudioClip clipreload;

	public int layerMask;

	public object scriptEnemigo;

	public rayjavaDisparo()
	{
		// 256 equals 1 << 8, layer 8 as a bit mask.
		this.layerMask=256;
	}

	public virtual void Main () {
	}
}
