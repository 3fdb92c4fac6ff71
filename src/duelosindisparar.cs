/*
 * Three seconds of scaled time after Start, enables the rayjavaDisparomalo1 component on the same
 * GameObject, so its touch shooting begins then.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class duelosindisparar : MonoBehaviour {

	public virtual IEnumerator Start () {
		yield return new WaitForSeconds( 3 );
		
		((rayjavaDisparomalo1) GetComponent(typeof(rayjavaDisparomalo1))).enabled = true;
	}

	public virtual void Main () {
		
		((rayjavaDisparomalo1) GetComponent(typeof(rayjavaDisparomalo1))).enabled = false;
	}
}
