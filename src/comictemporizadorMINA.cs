/*
 * After 6 seconds of scaled time, loads the scene with build index 16.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comictemporizadorMINA : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 6 );
		Application.LoadLevel( 16 );
	}

	public virtual void Main () {
	}
}
