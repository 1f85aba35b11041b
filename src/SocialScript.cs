/*
 * Makes Play Games the Social platform, then signs the player in, ignoring the result.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class SocialScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		PlayGamesPlatform.Activate ();
		Social.localUser.Authenticate (success => {
		});
		            
	}
}
