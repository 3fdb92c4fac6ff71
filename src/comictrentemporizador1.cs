/*
 * After 29 seconds of scaled time, loads the scene with build index 13.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comictrentemporizador1 : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 29 );
		Application.LoadLevel( 13 );
	}

	public virtual void Main () {
	}
}
