/*
 * Spawns worm and finger prefabs on two independent random timers. Start draws each first delay
 * from its min/max range. Update counts both down by frame time, and when one reaches zero it
 * spawns one object at a random position and rotation and draws a fresh delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManagerScript : MonoBehaviour
{
	public GameObject wormPrefab;
	public GameObject fingerPrefab;

	public float spawnWormMin;
	public float spawnWormMax;
	public float spawnFingerMin;
	public float spawnFingerMax;

	float nextSpawnWorm;
	float nextSpawnFinger;
	// Use this for initialization
	void Start ()
	{
		nextSpawnWorm = Random.Range (spawnWormMin, spawnWormMax);
		nextSpawnFinger = Random.Range (spawnFingerMin, spawnFingerMax);
	}
	
	// Update is called once per frame
	void Update ()
	{
		nextSpawnWorm -= Time.deltaTime;
		nextSpawnFinger -= Time.deltaTime;

		// At most one spawn per timer per frame, even if a long frame overshoots more than one
		// interval.
		if (nextSpawnWorm <= 0f) {
			SpawnWorm ();
            nextSpawnWorm = Random.Range (spawnWormMin, spawnWormMax);
		}
		if (nextSpawnFinger <= 0f) {
			SpawnFinger ();
            nextSpawnFinger = Random.Range (spawnFingerMin, spawnFingerMax);
		}
	}

	void SpawnWorm ()
	{
		Instantiate (wormPrefab, RandomPosition(false), Random.rotation);
	}

	void SpawnFinger ()
	{
		Instantiate (fingerPrefab, RandomPosition(true), Random.rotation);
	}

	/// <summary>
	/// With close set, x and z fall in -3..3 rather than -5..5, so fingers land nearer the origin
	/// than worms; height is always 2.
	/// </summary>
	Vector3 RandomPosition (bool close)
	{
		Vector3 v;

		if (close) {
		    v = new Vector3 (Random.Range (-3f, 3f), 2f, Random.Range (-3f, 3f));
		} else {
			v = new Vector3 (Random.Range (-5f, 5f), 2f, Random.Range (-5f, 5f));
		}
		return v;
	}
}
