/*
 * Drives the game scripts through stub frames and checks scene contents, tags, positions and score
 * text.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.GameObject;

public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance per test, so clearing the static scene here keeps other tests'
	/// objects out of counts and indexes.
	/// </summary>
	public GameTests () => scene.Clear ();

	[Fact]
	public void Spawning ()
	{
		var manager = new GameObject ().AddComponent<ManagerScript> ();
		manager.wormPrefab = new GameObject { tag = "Enemy" };
		manager.fingerPrefab = new GameObject ().AddComponent<SubmarineScript> ().gameObject;
		manager.spawnWormMin = manager.spawnWormMax = manager.spawnFingerMin = manager.spawnFingerMax = 1f;
		Frame (0.5f);
		// With spawn times of 1, only the three objects made above should exist after half a
		// second.
		Assert.Equal (3, scene.Count);
		Frame (0.5f);
		Assert.Equal ("Enemy", scene[3].tag);
		// A component copied by Instantiate must point at its copy, not the prefab.
		Assert.Same (scene[4], scene[4].components[0].gameObject);
	}

	[Fact]
	public void Player ()
	{
		var player = new GameObject ();
		player.AddComponent<Rigidbody> ();
		var text = player.AddComponent<PlayerScript> ().scoreText = new UnityEngine.UI.Text ();
		foreach (var tag in new[] { "Enemy", "Enemy", "Enemy", "Untagged", "Submarine" })
			player.SendMessage ("OnCollisionEnter", new Collision (new GameObject { tag = tag }.transform));
		Assert.Equal (2, scene.Count);
		Assert.Equal ("Score: 1", text.text);
		Frame (0.5f);
		Assert.Equal (10f, player.transform.position.y);
		Frame (0.5f);
		Assert.Equal (2f, player.transform.position.y);
		player.transform.position = new Vector3 (0f, -2f, 0f);
		Frame (0.5f);
		Assert.Equal ("Score: 0", text.text);
	}

	[Fact]
	public void Sinking ()
	{
		new GameObject ().AddComponent<SubmarineScript> ().transform.position = new Vector3 (0f, -10f, 0f);
		Frame (0.5f);
		Assert.Empty (scene);
	}
}
