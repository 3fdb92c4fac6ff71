/*
 * After 21 seconds of scaled time, loads the scene with build index 8.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class intro2temporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 21 );
		Application.LoadLevel( 8 );
	}

	public virtual void Main () {
	}
}
