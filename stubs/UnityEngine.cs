// Stand-in for the Unity engine, with only the members that src/ calls.
using System.Collections;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {

	public class MonoBehaviour {
		/// <summary>
		/// Any yield but WaitForSeconds resumes at once here, where Unity waits a frame.
		/// </summary>
		public async void StartCoroutine (IEnumerator routine) {
			while (routine.MoveNext ()) {
				if (routine.Current is WaitForSeconds wait) await Task.Delay (TimeSpan.FromSeconds (wait.seconds));
			}
		}
	}

	public class GameObject {
		public bool activeSelf { get; private set; } = true;
		public Rigidbody2D rigidbody2D = new Rigidbody2D ();
		public Renderer renderer = new Renderer ();
		public Animation animation = new Animation ();
		public void SetActive (bool value) { activeSelf = value; }
	}
	public class Rigidbody2D { public bool isKinematic; public float gravityScale; }
	public class Renderer { public bool enabled = true; }
	public class Animation { public void Play () { } }
	public class Collider2D { }
	public class GUIText { public string text; }
	public class WaitForSeconds { internal float seconds; public WaitForSeconds (float seconds) { this.seconds = seconds; } }
	public static class Input { public static bool anyKeyDown; }

	public static class PlayerPrefs {
		/// <summary>
		/// Each key is kept as a file of that name in the working folder, unlike Unity's preference
		/// store.
		/// </summary>
		public static int GetInt (string key) { return File.Exists (key) ? int.Parse (File.ReadAllText (key)) : 0; }
		public static void SetInt (string key, int value) { File.WriteAllText (key, value.ToString ()); }
	}

	public static class Social {
		public static Local Active = new Local ();
		public static Local localUser { get { return Active; } }
		public static void ReportScore (long score, string board, Action<bool> callback) { Active.ReportScore (score, board, callback); }
		public static void ShowLeaderboardUI () { Active.ShowLeaderboardUI (); }
	}
}

namespace UnityEngine.SocialPlatforms {

	// The engine's own social platform.
	public class Local {
		private long score;
		private string board;
		public void Authenticate (Action<bool> callback) { callback (true); }
		public void ReportScore (long score, string board, Action<bool> callback) { this.score = Math.Max (this.score, score); this.board = board; callback (true); }
		public void ShowLeaderboardUI () { Console.WriteLine (board + ": " + score); }
	}
}
