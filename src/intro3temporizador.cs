/*
 * After 12 seconds of scaled time, loads the scene with build index 11.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class intro3temporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 12 );
		Application.LoadLevel( 11 );
	}

	public virtual void Main () {
	}
}
