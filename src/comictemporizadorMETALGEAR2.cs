/*
 * After 15 seconds of scaled time, loads the scene with build index 18.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comictemporizadorMETALGEAR2 : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 15 );
		Application.LoadLevel( 18 );
	}

	public virtual void Main () {
	}
}
