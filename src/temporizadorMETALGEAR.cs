/*
 * After 76 seconds of scaled time, loads the scene with build index 22.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class temporizadorMETALGEAR : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 76 );
		Application.LoadLevel( 22 );
	}

	public virtual void Main () {
	}
}
