/*
 * Touch shooting like rayjavaDisparo but without ammunition: it never reads or spends disparo. Its
 * ray, limited to layer 8, spawns newObject at the hit and destroys a Finish-tagged target;
 * duelosindisparar1 enables it.
 */
using UnityEngine;

[System.Serializable]
public class rayjavaDisparomalo2 : MonoBehaviour {

	public GameObject newObject;
	
	public GameObject target2;
	
	public AudioClip clip;

	public int layerMask;
	
	public object scriptEnemigo;

	public rayjavaDisparomalo2()
	{
		this.layerMask=256;
	}

	public virtual void Update () {
		// Each touch that begins plays the shot and shoots.
		foreach( Touch t in Input.touches )
		{
			if( t.phase == TouchPhase.Began )
			{
				AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
				
				Ray r = Camera.main.ScreenPointToRay( t.position );
				
				RaycastHit hit = new RaycastHit();
				
				// The sound has already played before this cast, so misses sound too.
				if( Physics.Raycast( r, out hit, Mathf.Infinity, layerMask ) )
				{
					Instantiate( newObject, hit.point, transform.rotation );
					
					if( hit.transform.tag == "Finish" )
						Destroy( hit.transform.gameObject );
				}
			}
		}//foreach
	}//void Update

	public virtual void Main () {
	}
}
