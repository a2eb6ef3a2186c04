/*
 * On mouse release, moves the object named Tittle far out of view.
 */
using UnityEngine;

public class Replay : MonoBehaviour {



	void OnMouseUp() {

		GameObject.Find ("Tittle").transform.position = new Vector3 (1000, 1000f, 10f);
	}

}
