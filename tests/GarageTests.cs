/*
 * Drives the garage through the example host with clicks at fixed screen points, then checks the
 * printed controls, the saved PlayerPrefs and which car model stands in the scene. Each test sets
 * prefs, loads scene 1 and runs one frame so the garage starts before any click. Play returns one
 * output per command, so an index into its result picks that command's output, counting the prefs
 * and scene commands too.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GarageTests : HostTest {

	const string Right = "click 1150 370", Left = "click 100 370", Action = "click 640 670";
	const string Next = "click 1060 670", MenuButton = "click 200 670", Bonus = "click 1000 230";
	const string Summer = "click 330 360", Winter = "click 950 360";

	/// <summary>
	/// Garage cars are built outside the scene, so a Gar-tagged name found here belongs to an
	/// object that joined it later: the model on show.
	/// </summary>
	static string[] Models() {
		return GameObject.scene.Where(gameObject => gameObject.tag == "Gar").Select(gameObject => gameObject.name).ToArray();
	}

	[Fact]
	public void ArrowsBrowseTheCarsWrappingBothWaysWithOneModelShown() {
		string screen = Last("pref language 2", "pref select 1", "scene 1", "frames 1", Left);
		Assert.Contains("\"Shelby\"", screen);
		Assert.Contains("\"Speed: 325 km/h\"", screen);
		Assert.Contains("\"Accel: 3.8 c\"", screen);
		Assert.Contains("\"Mass: 1723 kg\"", screen);
		Assert.Contains("\"price: 3600\"", screen);
		Assert.Equal(new[] { "car29" }, Models());

		screen = Last(Right, "frames 3");
		Assert.Contains("\"Gazelle  \"", screen);
		Assert.DoesNotContain("price", screen);
		Assert.Equal(new[] { "car1" }, Models());
	}

	[Fact]
	public void APaidCarIsBoughtWithEnoughMoneyAndRefusedWithTooLittle() {
		// Worked: the third Right (printed[6]) reaches a car priced 200, Action buys it leaving
		// 250 − 200 = 50, and the next car, priced 300, is refused.
		string[] printed = Play("pref language 2", "pref money 250", "scene 1", "frames 1", Right, Right, Right, Action, Right, Action);
		Assert.Contains("\"price: 200\"", printed[6]);
		Assert.Contains("\"pay\"", printed[6]);
		Assert.Contains("\"selected\"", printed[7]);
		Assert.Contains("\"     50\"", printed[7]);
		Assert.DoesNotContain("price", printed[7]);

		Assert.Contains("\"not enough money\"", printed[9]);
		Assert.Contains("\"pay\"", printed[9]);
		Assert.Contains("\"     50\"", printed[9]);
		Assert.Contains("\"price: 300\"", printed[9]);
	}

	[Fact]
	public void AFreeOrOwnedCarIsChosenWithSelect() {
		string[] printed = Play("pref language 2", "pref kupit8 1", "scene 1", "frames 1", Right, Action);
		Assert.Contains("\"select\"", printed[4]);
		Assert.Contains("\"selected\"", printed[5]);

		// Play goes on in the same garage; three more Rights reach the 2109, which with kupit8 set
		// offers select and no pay.
		printed = Play(Right, Right, Right, Action);
		Assert.Contains("\"2109\"", printed[2]);
		Assert.Contains("\"select\"", printed[2]);
		Assert.DoesNotContain("pay", printed[2]);
		Assert.Contains("\"selected\"", printed[3]);
	}

	[Fact]
	public void NextNeedsAChosenCarThenSummerOrWinterLoadsItsTrackAfterTheCountdown() {
		string screen = Last("pref language 2", "pref select 0", "scene 1", "frames 1", Next);
		Assert.DoesNotContain("Summer", screen);
		Assert.False(PlayerPrefs.values.ContainsKey("money"));

		Play(Right, Action, Next);
		Assert.Equal(1, PlayerPrefs.GetInt("select"));
		// A blank full-screen Box is drawn after the Summer label; at 0.02 s a frame the track
		// loads between 150 and 210 frames after the click, 3 to 4.2 s.
		screen = Last(Summer);
		Assert.Contains("Box \" \" 0 0 1280 720", screen.Substring(screen.IndexOf("Summer")));
		Assert.DoesNotContain("scene 2 loaded", Last("frames 150"));
		Assert.Contains("scene 2 loaded", Last("frames 60"));

		string[] printed = Play("scene 1", "frames 1", Next, Winter, "frames 210");
		Assert.Contains("\"Winter\"", printed[2]);
		Assert.Contains("scene 4 loaded", printed[4]);
	}

	[Fact]
	public void MenuSavesAndLoadsTheMainMenu() {
		// The same purchase as above leaves 50; Menu must then save money, select and kupit2
		// before scene 0 loads.
		string[] printed = Play("pref language 2", "pref money 250", "scene 1", "frames 1", Right, Right, Right, Action, MenuButton);
		Assert.Contains("scene 0", printed[8]);
		Assert.Equal(50, PlayerPrefs.GetInt("money"));
		Assert.Equal(5, PlayerPrefs.GetInt("select"));
		Assert.Equal(1, PlayerPrefs.GetInt("kupit2"));
	}

	[Fact]
	public void TheBonusButtonSavesCoversTheScreenAndLoadsTheBonusTrack() {
		string screen = Last("pref language 1", "pref money 30", "scene 1", "frames 1", Bonus);
		Assert.EndsWith("Box \" \" 0 0 1280 720", screen.Trim());
		Assert.Equal(30, PlayerPrefs.GetInt("money"));
		Assert.Contains("scene 3 loaded", Last("frames 210"));

		// With language 0 the same click loads nothing, and no control is drawn at 849,194.
		screen = Last("pref language 0", "scene 1", "frames 2", Bonus, "frames 210");
		Assert.DoesNotContain("scene 3", screen);
		Assert.DoesNotContain(" 849 194 ", screen);
	}

	[Fact]
	public void LabelsFollowTheLanguage() {
		string screen = Last("pref language 1", "scene 1", "frames 2");
		Assert.Contains("\"выбран\"", screen);
		Assert.Contains("\"вперед\"", screen);
		Assert.Contains("\"меню\"", screen);
		Assert.Contains("\"Cкорость: 148 км/ч\"", screen);
		Assert.Contains("\"Масса: 1600 кг\"", screen);

		screen = Last("pref language 2", "scene 1", "frames 2");
		Assert.Contains("\"selected\"", screen);
		Assert.Contains("\"Speed: 148 km/h\"", screen);
	}

	[Fact]
	public void SavedMoneyCarAndPurchasesAreReadAtStart() {
		string screen = Last("pref language 2", "pref money 1234", "pref select 6", "pref kupit8 1", "scene 1", "frames 2");
		Assert.Contains("\"2109\"", screen);
		Assert.Contains("\"selected\"", screen);
		Assert.Contains("\"     1234\"", screen);
		Assert.DoesNotContain("price", screen);
	}

	[Fact]
	public void AdsHideTheBannerInTheGarageShowItOnTheTrackChoiceAndShowTheInterstitialBeforeLoading() {
		// printed[3] is the first frame, [4] Next, [5] Summer and [6] the 210 frames in which the
		// interstitial comes before scene 2 loads.
		string[] printed = Play("pref language 2", "pref reclama 1", "scene 1", "frames 1", Next, Summer, "frames 210");
		InOrder(printed[3], "ad: banner shown", "ad: banner hidden");
		Assert.Contains("ad: banner shown", printed[4]);
		Assert.Contains("ad: banner destroyed", printed[5]);
		InOrder(printed[6], "ad: interstitial shown", "scene 2 loaded");
	}
}
