/*
 * Keeps the player's score and handles death and respawn. Touching an Enemy-tagged object destroys
 * it and adds a point. Touching a Submarine-tagged object, or falling to y -2, calls Die, which
 * halves the score and freezes the body at height 10. After dieRespawnTime seconds, Update moves
 * it to (0,2,0) and unfreezes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerScript : MonoBehaviour
{
	public Text scoreText;
	int score = 0;

	bool dead = false;
	float dieTime;
	float dieRespawnTime = 1f;
	// Use this for initialization
	void Start ()
	{
		UpdateScore ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (dead && Time.time - dieTime >= dieRespawnTime) {
		    Debug.Log ("respawn");
		    dead = false;
		    transform.position = new Vector3 (0f, 2f, 0f);
			GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}

		if (transform.position.y <= -2f) {
			Die ();
		}
	}

	void OnCollisionEnter (Collision collision)
	{
		Debug.Log ("OnCollisionEnter " + collision.transform.tag);
		var tag = collision.transform.tag;
		if (tag == "Enemy") {
			Destroy (collision.transform.gameObject);
			IncreaseScore ();
		}
		else if(tag == "Submarine") {
			Destroy (collision.transform.gameObject);
			Die ();
		}
	}

	void IncreaseScore ()
	{
		score += 1;
		UpdateScore ();
	}

	void Die ()
	{
		Debug.Log ("respawn");
		dead = true;
		// Integer division rounds down, so a score of 5 becomes 2 and 1 becomes 0.
		score /= 2;
		UpdateScore ();
		transform.position = new Vector3 (0f, 10f, 0f);
		GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeAll;
        dieTime = Time.time;
	}

	void UpdateScore ()
	{
		scoreText.text = "Score: " + score;
	}
}
