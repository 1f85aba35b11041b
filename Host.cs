// The start: builds the scene and plays the engine's part, one typed line a frame.
using System.Reflection;
using UnityEngine;

public static class Host {

	/// <summary>
	/// Static so tests can inspect the last run's objects after Main returns.
	/// </summary>
	public static Game game;

	/// <summary>
	/// Calls a non-public instance method by name; a public or missing one makes GetMethod return
	/// null and Invoke throw.
	/// </summary>
	static void Send (MonoBehaviour script, string message, params object [] value) {
		script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, value);
	}

	public static void Main () {
		GameObject jellyBent = new GameObject ();
		// Game and Score share the one jellyBent object, so both act on the same character.
		game = new Game { jellyBent = jellyBent, tapText = new GameObject (), jelly = new GameObject (), gameOver = new GameObject (), scoreCount = new GameObject (), platform = new GameObject () };
		game.jelly.SetActive (false);
		game.gameOver.SetActive (false);
		Score score = new Score { jellyBent = jellyBent, scoreValue = 1, scoretext = new GUIText (), scoretext1 = new GUIText (), besttext = new GUIText () };
		Send (new SocialScript (), "Start");
		Send (new AdScript (), "Start");
		Send (game, "Start");
		Send (score, "Start");
		// finishLoad is set by LoadAd, so this must follow the Start calls.
		GoogleMobileAds.Api.InterstitialAd.finishLoad ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			// True only for a frame read from a tap line.
			Input.anyKeyDown = line == "tap";
			Send (game, "Update");
			if (line == "land" && game.platform.activeSelf) Send (score, "OnCollisionEnter2D");
			if (line == "hit") Send (game, "OnTriggerEnter2D", new Collider2D ());
			if (line == "stats") Send (new Stats (), "OnMouseDown");
			Console.WriteLine ("score " + score.scoretext.text + ", best " + score.besttext.text + (game.jelly.activeSelf ? ", jump" : "") + (game.gameOver.activeSelf ? ", game over" : ""));
		}
	}
}
