/*
 * Resets the static campanazo flag to 0, then after 7.3 seconds sets it to 1, plays clip and
 * destroys its own GameObject.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class campana : MonoBehaviour {
	
	public static float campanazo=0;
	
	public AudioClip clip;
	
	public virtual IEnumerator Start () {
		campanazo=0;
		yield return new WaitForSeconds(7.3f);
		campanazo=1;
		AudioSource.PlayClipAtPoint(clip, new Vector3(5, 1, 2));
		Destroy (gameObject);
	}

	public virtual void Main () {
	}
}
