/*
 * After 233 seconds of scaled time, loads the scene with build index 19.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pantallatLABAtemporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 233 );
		Application.LoadLevel( 19 );
	}

	public virtual void Main () {
	}
}
