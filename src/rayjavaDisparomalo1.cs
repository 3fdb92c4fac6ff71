using UnityEngine;

[System.Serializable]
public class rayjavaDisparomalo1 : MonoBehaviour {

	public GameObject newObject;
	
	public AudioClip clip;

	public int layerMask;
	
	public object scriptEnemigo;

	public rayjavaDisparomalo1()
	{
		// 256 equals 1 << 8, layer 8 as a bit mask.
		this.layerMask=256;
	}

	public virtual void Main () {
	}
}
