/*
 * After 8 seconds of scaled time, loads the scene with build index 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class gameovertemporizador1 : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 8 );
		Application.LoadLevel( 0 );
	}

	public virtual void Main () {
	}
}
