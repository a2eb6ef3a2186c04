/*
 * Sizes and places a clickable button relative to the main orthographic camera's view, enlarges it
 * while pressed, and on release restores its size and loads the scene named play.
 */
using UnityEngine;
public class Play : MonoBehaviour {

	// Use this for initialization
	public void Start () {

		Camera cam = Camera.main;
		
		// Orthographic size is half the view height, so size 5 gives height 10; at 16:9 width is
		// about 17.8, giving scale 1.42.
		float height = 2.0f * cam.orthographicSize;
		
		float width = height * cam.aspect;
		
		// Centred horizontally, 15% of view height below centre.
		transform.position = new Vector3(0, -height * 0.15f, -0.5f);
		transform.localScale = new Vector3 (width * 0.08f, width * 0.08f, width * 0.08f);
	}
	
	public void OnMouseUp () {
		Camera cam = Camera.main;
		
		float height = 2.0f * cam.orthographicSize;
		
		float width = height * cam.aspect;
		
		transform.localScale = new Vector3 (width * 0.08f, width * 0.08f, width * 0.08f);
		Application.LoadLevel ("play");

	}
	
	 public void OnMouseDown() {
		Camera cam = Camera.main;
		
		float height = 2.0f * cam.orthographicSize;
		
		float width = height * cam.aspect;
		
		transform.localScale = new Vector3 (width * 0.1f, width * 0.1f, width * 0.1f);
		
	}
}
