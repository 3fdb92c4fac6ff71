/*
 * Three seconds of scaled time after Start, enables the rayjavaDisparomalo2 component on the same
 * GameObject, so its touch shooting begins then.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class duelosindisparar1 : MonoBehaviour {
	

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 3 );
		
		((rayjavaDisparomalo2) GetComponent(typeof(rayjavaDisparomalo2))).enabled = true;
	}

	public virtual void Main () {
		
		((rayjavaDisparomalo2) GetComponent(typeof(rayjavaDisparomalo2))).enabled = false;
	}
}
