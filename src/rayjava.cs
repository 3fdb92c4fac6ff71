using UnityEngine;

[System.Serializable]
public class rayjava : MonoBehaviour {

	public GameObject newObject;

	public int layerMask;

	public rayjava()
	{
		// 256 is 1 << 8, meant to select layer 8. Passed as the third argument it becomes the
		// maxDistance overload, not a layer mask.
		this.layerMask=256;
	}
	public virtual void Update () {
		// Only touches that begin this frame shoot, so holding a finger fires once.
		foreach( Touch t in Input.touches )
		{
			if( t.phase == TouchPhase.Began )
			{
					
				Ray r = Camera.main.ScreenPointToRay( ( Vector3 ) t.position );
				
				RaycastHit hit = new RaycastHit();
				
				if( Physics.Raycast( r, out hit, layerMask ) )
				{
					// A spawned object marks every hit point; only objects tagged Finish are
					// destroyed.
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
