/*
 * After 151 seconds of scaled time, loads the scene with build index 17.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pantallaMINAtemporizador2 : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 151 );
		Application.LoadLevel( 17 );
	}

	public virtual void Main () {
	}
}
