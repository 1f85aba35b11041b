/*
 * Each 2D collision adds scoreValue and raises the jelly's gravity scale by 0.5 from 2, so falls
 * speed up; UpdateScore then saves any new best, refreshes the three labels and reports the best
 * to the leaderboard.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Score : MonoBehaviour {

	public GUIText scoretext;
	public GUIText scoretext1;
	public GUIText besttext;

	public int scoreValue;
	private int score;
	private int best;

	public GameObject jellyBent;

	// Use this for initialization
	void Start () {
		jellyBent.rigidbody2D.gravityScale = 2f;
		score = 0;
		// Returns 0 when no best has been saved yet.
		best = PlayerPrefs.GetInt ("Best");
		UpdateScore ();
	}
	void OnCollisionEnter2D () {
		// After three hits the scale is 3.5.
		jellyBent.rigidbody2D.gravityScale += 0.5f;
		score += scoreValue;
		UpdateScore ();
	}
	void UpdateScore () {
		if (score > best) {
			best = score;
			PlayerPrefs.SetInt("Best", best);
		}
		scoretext.text = string.Empty + score;
		scoretext1.text = string.Empty + score;
		besttext.text = string.Empty + best;
		
		Social.ReportScore (best, "YOUR_LEADERBOARD_ID", success => {
		});
	}
}
