/*
 * Runs Host.Main on scripted input with the console redirected, then checks the printed status
 * lines and the state left in Host.game; the constructor deletes the Best file the PlayerPrefs
 * stub writes, so no best carries over between tests.
 */
using Xunit;

public class GameTests {

	public GameTests () { File.Delete ("Best"); }

	static string Play (string lines) {
		StringWriter output = new StringWriter ();
		Console.SetIn (new StringReader (lines));
		Console.SetOut (output);
		Host.Main ();
		return output.ToString ();
	}

	[Fact]
	public void TapReleasesTheCharacterForOneJump () {
		Assert.Equal ("Ad YOUR_AD_UNIT_ID\nscore 0, best 0, jump\n", Play ("tap\n"));
		Assert.False (Host.game.jellyBent.rigidbody2D.isKinematic || Host.game.tapText.activeSelf);
		// The jump ends later, off the input loop, so this polls for up to five seconds.
		Assert.True (SpinWait.SpinUntil (() => !Host.game.jelly.activeSelf && Host.game.jellyBent.renderer.enabled, 5000));
	}

	[Fact]
	public void HazardEndsTapsAndLandings () {
		Assert.EndsWith ("score 2, best 2\n" + string.Concat (Enumerable.Repeat ("score 2, best 2, game over\n", 3)), Play ("land\nland\nhit\ntap\nland\n"));
		Assert.Equal (3f, Host.game.jellyBent.rigidbody2D.gravityScale);
		Assert.True (Host.game.jellyBent.rigidbody2D.isKinematic);
	}

	[Fact]
	public void BestOutlastsTheRunAndReachesTheLeaderboard () {
		Play ("land\n");
		Assert.Equal ("Ad YOUR_AD_UNIT_ID\nYOUR_LEADERBOARD_ID: 1\nscore 0, best 1\n", Play ("stats\n"));
	}
}
