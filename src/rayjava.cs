/*
 * Each touch that begins casts a ray from the main camera through its screen point, limited to
 * layerMask. A hit spawns newObject there with this object's rotation and destroys the hit object
 * if it is tagged Finish.
 */
using UnityEngine;

[System.Serializable]
public class rayjava : MonoBehaviour {

	public GameObject newObject;

	public int layerMask;

	public rayjava()
	{
		// 256 is 1 << 8, selecting layer 8 as a bit mask.
		this.layerMask=256;
	}
	public virtual void Update () {
		foreach( Touch t in Input.touches )
		{
			if( t.phase == TouchPhase.Began )
			{
					
				Ray r = Camera.main.ScreenPointToRay( t.position );
				
				RaycastHit hit = new RaycastHit();
				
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
