/*
 * After 108 seconds of scaled time, loads the scene with build index 15.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pantallatrentemporizador1 : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 108 );
		Application.LoadLevel( 15 );
	}

	public virtual void Main () {
	}
}
