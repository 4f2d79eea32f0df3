/*
 * Draws a line whose first point is fixed at startPoint's position when Start runs and whose
 * second point follows endPoint every frame.
 */
using UnityEngine;

public class Liner : MonoBehaviour {
	LineRenderer lineRender;
	public Transform startPoint;
	public Transform endPoint;

	void Start () {
		lineRender = GetComponent<LineRenderer> ();
		lineRender.SetPosition (0, startPoint.position);
	}
	
	void Update () {
		lineRender.SetPosition (1, endPoint.position);
	}
}
