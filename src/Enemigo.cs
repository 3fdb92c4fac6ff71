/*
 * Forever, every segundos seconds of scaled time, plays clip at a fixed point and takes one from
 * the shared contadorvidas.toques lives count.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Enemigo : MonoBehaviour {
	
	public GameObject target;
	public GameObject target2;
	
	public AudioClip clip;
	
	public float segundos;

	public virtual IEnumerator Start () {
		while (true)
		{
			yield return new WaitForSeconds ( segundos );
			
			AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
			
			contadorvidas.toques--;
		}
	}

	public virtual void Main () {
	}
}
