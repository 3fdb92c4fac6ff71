/*
 * After 10 seconds of scaled time, loads the scene with build index 11.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comictemporizadorMETALGEARFINAL : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 10 );
		Application.LoadLevel( 11 );
	}

	public virtual void Main () {
	}
}
