/*
 * After 115 seconds of scaled time, loads the scene with build index 4.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pantalla2temporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 115 );
		Application.LoadLevel( 4 );
	}

	public virtual void Main () {
	}
}
