/*
 * Scales a clickable button to 5% of the camera's view width, grows it to 5.5% while pressed, and
 * on release shrinks it back and opens a store page.
 */
using UnityEngine;
public class Rate : MonoBehaviour {

	// Use this for initialization
	public void Start () {

		Camera cam = Camera.main;
		
		float height = 2.0f * cam.orthographicSize;
		
		float width = height * cam.aspect;
		
		// Scale follows view width, so the button keeps its screen share on any aspect ratio;
		// width 10 gives scale 0.5.
		transform.localScale = new Vector3 (width * 0.05f, width * 0.05f, width * 0.05f);
	}
	
	public void OnMouseUp () {
		Camera cam = Camera.main;
		
		float height = 2.0f * cam.orthographicSize;
		
		float width = height * cam.aspect;
		
		transform.localScale = new Vector3 (width * 0.05f, width * 0.05f, width * 0.05f);
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.game");
	}

	public void OnMouseDown() {
		
		Camera cam = Camera.main;
		
		float height = 2.0f * cam.orthographicSize;
		
		float width = height * cam.aspect;
		
		transform.localScale = new Vector3 (width * 0.055f, width * 0.055f, width * 0.055f);
		
	}
}
