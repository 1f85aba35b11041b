/*
 * Holds the jelly still until the first key press, then lets physics move it; each press shows the
 * jump sprite for 0.2 seconds, and any trigger entry swaps the score and platform for the
 * game-over view.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;

public class Game : MonoBehaviour {

	public GameObject jellyBent;

	public GameObject tapText;

	public GameObject jelly;

	public GameObject gameOver;

	public GameObject scoreCount;

	public GameObject platform;

	/// <summary>
	/// 1 accepts presses; 0, set on trigger entry, ignores them.
	/// </summary>
	private int state = 1;

	void Start () {
		jellyBent.rigidbody2D.isKinematic = true;
	}
	void Update () {
		if (Input.anyKeyDown && state == 1) {
			jellyBent.rigidbody2D.isKinematic = false;
			tapText.SetActive (false);
			StartCoroutine (PlayerJump());
		}
	}
	IEnumerator PlayerJump () {
		jelly.SetActive (true);
		jellyBent.renderer.enabled = false;
		yield return new WaitForSeconds(0.2f);
		jelly.SetActive (false);
		jellyBent.renderer.enabled = true;
	}
	void OnTriggerEnter2D (Collider2D other) {
		state = 0;
		scoreCount.SetActive (false);
		gameOver.SetActive (true);
		jellyBent.animation.Play ();
		platform.SetActive (false);
	}
}
