/*
 * After 15 seconds of scaled time, loads the scene with build index 2.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comictemporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 15 );
		Application.LoadLevel( 2 );
	}

	public virtual void Main () {
	}
}
