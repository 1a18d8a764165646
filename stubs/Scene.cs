// Plays Unity's part: builds the scene, runs its frames and stands in for the physics.
using UnityEngine;

// Runs 500 frames, sometimes colliding the player with the newest scene object.
var manager = new GameObject ().AddComponent<ManagerScript> ();
manager.wormPrefab = new GameObject { tag = "Enemy" };
manager.fingerPrefab = new GameObject { tag = "Submarine" };
manager.fingerPrefab.AddComponent<SubmarineScript> ();
manager.spawnWormMin = manager.spawnFingerMin = 0.5f;
manager.spawnWormMax = manager.spawnFingerMax = 2f;
var player = new GameObject ();
player.AddComponent<Rigidbody> ();
var text = player.AddComponent<PlayerScript> ().scoreText = new UnityEngine.UI.Text ();
for (int i = 1; i <= 500; i++) {
	GameObject.Frame (0.02f);
	if (i % 50 == 0 && GameObject.scene.Count > 4) {
		player.SendMessage ("OnCollisionEnter", new Collision (GameObject.scene[^1].transform));
		Debug.Log (text.text);
	}
}
