/*
 * After 105 seconds of scaled time, loads the scene with build index 3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pantalla1temporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 105 );
		Application.LoadLevel( 3 );
	}

	public virtual void Main () {
	}
}
