/*
 * Opens the leaderboard screen when this object's collider is clicked or tapped.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Stats : MonoBehaviour {


	void OnMouseDown () {
		Social.ShowLeaderboardUI ();
	}

}
