/*
 * Destroys its own object once it sinks to y -10 or below.
 */
using UnityEngine;

public class SubmarineScript : MonoBehaviour
{
	void Update ()
	{
		if (transform.position.y <= -10f) {
			Destroy (gameObject);
		}
	}
}
