/*
 * Three seconds of scaled time after Start, enables the rayjavaDisparo component on the same
 * GameObject, letting touches shoot.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class sindisparar : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 3 );
		
		((rayjavaDisparo) GetComponent(typeof(rayjavaDisparo))).enabled = true;
	}

	public virtual void Main () {
		
		((rayjavaDisparo) GetComponent(typeof(rayjavaDisparo))).enabled = false;
	}
}
