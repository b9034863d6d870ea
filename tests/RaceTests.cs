/*
 * Plays races on tracks 2, 4 and bonus track 3 through the example host, setting the car's speed
 * and sending hits and keys, then checks the printed HUD, pause and crash screens, time scale,
 * volume, cameras and saved PlayerPrefs. Each command's output is checked separately through the
 * index of its Play result.
 */
using UnityEngine;
using Xunit;

public class RaceTests : HostTest {

	const string CameraButton = "click 1050 60", PauseButton = "click 1200 60";
	const string Continue = "click 640 255", GarageButton = "click 640 330", Settings = "click 640 400", MenuButton = "click 640 470";
	const string Back = "click 510 535", Again = "click 770 535";

	[Fact]
	public void DrivingShowsTheSpeedInKmhAndTheMoneyEarned() {
		// At 0.02 s a frame, 500 frames are 10 s of driving; the 90 shown is 25 × 3.6.
		string screen = Last("pref language 2", "scene 2", "speed 25", "frames 500");
		Assert.Contains("\"km/h: 90\"", screen);
		Assert.Contains("\" $ 3\"", screen);
	}

	[Fact]
	public void EarningsAreAddedToTheSavedMoneyOnceHoweverOftenTheRaceIsPaused() {
		// The first pause gives 100 + 3 = 103; the second must give 106, the 6 earned in all, not
		// 109, which would count the first 3 twice.
		Play("pref language 2", "pref money 100", "scene 2", "speed 25", "frames 500", "key Escape", "frames 1");
		Assert.Equal(103, PlayerPrefs.GetInt("money"));
		string screen = Last(Continue, "frames 500", "key Escape", "frames 1");
		Assert.Contains("PAUSE", screen);
		Assert.Equal(106, PlayerPrefs.GetInt("money"));

		// On the bonus track zaproezd 7 shows as $7 and is reset to 0; the next pause gives 106 +
		// 7 = 113.
		screen = Last("pref zaproezd 7", "scene 3", "speed 25", "frames 500");
		Assert.Contains("\" $ 7\"", screen);
		Assert.Equal(0, PlayerPrefs.GetInt("zaproezd"));
		Play("key Escape", "frames 1");
		Assert.Equal(113, PlayerPrefs.GetInt("money"));
	}

	[Fact]
	public void TheCameraButtonAndCCycleTheCamerasWithTheRenderersAndSaveTheChoice() {
		// camera 2 starts on cam1; C steps to camFd, and the button wraps round to camVod, which
		// hides the body and shows the interior.
		string screen = Last("pref language 2", "pref camera 2", "scene 2", "frames 1");
		Assert.Contains("camera 2, body shown, interior hidden", screen);
		Assert.Contains("camera 3, body shown, interior hidden", Last("key C"));
		Play(CameraButton);
		Assert.Contains("camera 1, body hidden, interior shown", Last("frames 1"));
		Assert.Equal(1, PlayerPrefs.GetInt("camera"));
		Assert.Contains("camera 1, body hidden, interior shown", Last("scene 4", "frames 1"));
	}

	[Fact]
	public void PauseStopsTimeAndSoundUntilContinueAndItsButtonsLeaveTheRace() {
		string screen = Last("pref language 2", "scene 2", "frames 1", PauseButton);
		Assert.Contains("\"PAUSE\"", screen);
		Assert.Contains("time scale 0, volume 0", screen);
		Assert.Contains("time scale 1, volume 1", Last(Continue));
		Assert.Contains("time scale 0, volume 0", Last("key Escape"));
		Assert.Contains("time scale 1, volume 1", Last("key Escape"));
		Assert.Contains("scene 1 loaded", Last("key Escape", GarageButton));
		Assert.Contains("scene 0", Last("scene 4", "frames 1", "key Escape", MenuButton));
	}

	[Fact]
	public void SettingsAreWrittenToPlayerPrefsAndSoundOffKeepsTheVolumeAtZero() {
		string screen = Last("pref language 2", "scene 2", "frames 1", "key Escape", Settings, "frames 1");
		Assert.Contains("\"arrows | tilting\"", screen);
		Assert.Contains("\"on | off\"", screen);
		// Clicks inside the settings controls; together they leave acc, kpp, sound, ABS, turns and
		// language at 1 and kRule at 0.4.
		Play("click 700 255", "click 772 310", "click 700 350", "click 700 400", "click 700 460", "click 700 510", "click 740 565");
		// This click leaves settings for the pause screen, now in the Cyrillic of language 1.
		screen = Last("click 640 600", "frames 1");
		Assert.Contains("\"ПАУЗА\"", screen);
		Assert.DoesNotContain("ок", screen);
		Assert.Equal(1, PlayerPrefs.GetInt("acc"));
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("kRule", 1f), 3);
		Assert.Equal(1, PlayerPrefs.GetInt("kpp"));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal(1, PlayerPrefs.GetInt("ABS"));
		Assert.Equal(1, PlayerPrefs.GetInt("turns"));
		Assert.Equal(1, PlayerPrefs.GetInt("language"));
		// With sound at 1, Continue restores the time scale but the volume stays 0.
		Assert.Contains("time scale 1, volume 0", Last(Continue, "frames 1"));
	}

	[Fact]
	public void ACrashWithTrafficEndsTheRaceWithEarningsAndDistance() {
		// A tree hit leaves the race running; after a traffic hit, GAME OVER shows while time
		// still runs, and 5 frames later time and sound stop.
		string screen = Last("pref language 2", "scene 2", "speed 30", "frames 600", "hit tree", "frames 1");
		Assert.DoesNotContain("GAME OVER", screen);

		screen = Last("hit trafficR", "frames 40");
		Assert.Contains("\"GAME OVER\"", screen);
		Assert.Contains("\"earned: 5$\"", screen);
		Assert.Contains("\"passed: 0.3 km\"", screen);
		Assert.Contains("time scale 1", screen);
		Assert.Contains("time scale 0, volume 0", Last("frames 5"));
		Assert.Equal(5, PlayerPrefs.GetInt("money"));
		Assert.Contains("scene 2 loaded", Last(Again));
		Assert.DoesNotContain("GAME OVER", Last("frames 1"));
	}

	[Fact]
	public void TheBonusTrackCountsDownTwoMinutesThenEndsWithTheEarnings() {
		// Worked: 2 frames are 0.04 s, leaving 1 min 59 sec of 2 min; 3000 more are 60 s, leaving
		// 59 sec, since a traffic hit does not end this race; another 3000 frames pass 2 min.
		string screen = Last("pref language 2", "pref zaproezd 5", "scene 3", "frames 2");
		Assert.Contains("\"remaining: 1 min 59 sec\"", screen);
		Assert.Contains("\"remaining: 59 sec\"", Last("hit trafficL", "frames 3000"));
		screen = Last("frames 3000");
		Assert.Contains("\"GAME OVER\"", screen);
		Assert.Contains("\"earned: 5$\"", screen);
		Assert.Contains("time scale 0", screen);
		Assert.Contains("scene 1 loaded", Last(Back));
	}

	[Fact]
	public void AdsShowTheBannerOnlyWhilePausedOrAfterTheEndAndTheInterstitialOnExit() {
		// printed[3] is the first frame, [5] the frame after Escape, [7] the frame after Continue,
		// [9] the frames after the crash and [10] Again.
		string[] printed = Play("pref language 2", "pref reclama 1", "scene 2", "frames 1", "key Escape", "frames 1", Continue, "frames 1", "hit trafficL", "frames 2", Again);
		InOrder(printed[3], "ad: banner shown", "ad: banner hidden");
		Assert.Contains("ad: banner shown", printed[5]);
		Assert.Contains("ad: banner hidden", printed[7]);
		Assert.Contains("ad: banner shown", printed[9]);
		InOrder(printed[10], "ad: interstitial shown", "ad: banner destroyed", "scene 2 loaded");
	}
}
