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

	public virtual void Update () {
		// A touch that begins spends a round and shoots; with none left it only plays the reload click.
		foreach( Touch t in Input.touches )
		{
			if( t.phase == TouchPhase.Began )
			{
				if( disparo > 0 )
				{
					disparo--;
					AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
					
					Ray r = Camera.main.ScreenPointToRay( t.position );
				
					RaycastHit hit = new RaycastHit();
				
					if( Physics.Raycast( r, out hit, Mathf.Infinity, layerMask ) )
					{
						Instantiate( newObject, hit.point, transform.rotation );
					
						if( hit.transform.tag == "Finish" )
							Destroy( hit.transform.gameObject );
					}
				}
				else
					AudioSource.PlayClipAtPoint(clipreload, new Vector3(5, 1, 2));
			}
		}//foreach
	}//void Update

	public virtual void Main () {
	}
}
