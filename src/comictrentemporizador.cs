/*
 * After 14 seconds of scaled time, loads the scene with build index 10.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class comictrentemporizador : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(14);
		Application.LoadLevel(10);
	}

	public virtual void Main () {
	}
}
