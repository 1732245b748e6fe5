/*
 * Runs each script against the stub engine and checks what it leaves in the static game state,
 * PlayerPrefs and its own objects.
 */
using UnityEngine;
using Xunit;

// One class: the engine's state is static.
public class ScriptTests
{
	[Fact]
	public void RacePickHandsOnSettings()
	{
		new RaceButton { EnemyName = "Rex", MissionReward = 500, EnemyCarIndex = 2, EnemyRank = 3, RaceType = "Mission", isBoss = true }.OnClick();
		Assert.Equal(("Mission", "Rex", 500, 2, 3, true, "Loading"), (GameManager.GameType, GameManager.EnemyName, GameManager.MissionPrize, CarActivator.EnemyIndex, GetRank.EnemyRank, GameManager.isBoss, Application.loadedLevelName));
	}

	[Fact]
	public void RaceClockCountsFromStartNow()
	{
		var timer = new RaceTimer { myTimerLabel = new UILabel() };
		// Before StartNow, the label is expected to stay null.
		timer.Update();
		Assert.Null(timer.myTimerLabel.text);
		timer.StartNow();
		// No other test moves the stub clock off zero, so 75.34 s is expected to give 75340 ms and
		// the label 01:15:03.
		Time.time = 75.34f;
		timer.Update();
		Assert.Equal(("01:15:03", 75340), (timer.myTimerLabel.text, timer.TimeMiliSec));
	}

	[Fact]
	public void StopTimerKeepsTimeByRaceType()
	{
		var timer = new RaceTimer { TimeMiliSec = 41000 };
		GameManager.GameType = "Mission";
		timer.StopTimer();
		// A Mission stop must leave the trial time unset, which reads 0.
		Assert.Equal(0, PlayerPrefs.GetInt("TrialTime"));
		GameManager.GameType = "Trial";
		timer.StopTimer();
		// A later run of 41001 ms must not replace the stored 41000.
		timer.TimeMiliSec++;
		timer.StopTimer();
		Assert.Equal((41000, 41000), (PlayerPrefs.GetInt("MissionTime"), PlayerPrefs.GetInt("TrialTime")));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void CarPaintTakesSavedOrRandomColour(bool isAI)
	{
		var colors = new[] { new Color(1, 0, 0, 1), new Color(0, 0, 1, 1) };
		GameManager.CarName = "Viper";
		// With saved index 1, the player car must get colors[1]; an AI car may get either colour.
		PlayerPrefs.SetInt("Viper_Color", 1);
		var car = new SetGetColor { Body = new Material(), Colors = colors, isAI = isAI };
		car.SendMessage("Start");
		Assert.Contains(car.Body.GetColor("_DiffuseColor"), isAI ? colors : new[] { colors[1] });
	}

	[Theory]
	[InlineData("Tap here to type")]
	[InlineData("")]
	[InlineData("Type a name")]
	[InlineData("Ace")]
	public void NameEntrySavesOnlyATypedName(string typed)
	{
		PlayerPrefs.SetString("PlayerName", "Old");
		var entry = new SetName { InputField = new UILabel { text = typed }, warningText = "Type a name", BottomBar = new GameObject { activeSelf = false }, ExitButton = new GameObject { activeSelf = false }, SPecs = new GameObject { activeSelf = false }, MainButton = new GameObject() };
		entry.SendMessage("OnClick");
		// The prompt, an empty field and the warning text itself are all rejected: the old name
		// stays, the warning shows and only MainButton stays active.
		bool named = typed == "Ace";
		Assert.Equal((named ? typed : "Type a name", named ? typed : "Old", named, named, named, !named), (entry.InputField.text, PlayerPrefs.GetString("PlayerName"), entry.BottomBar.activeSelf, entry.ExitButton.activeSelf, entry.SPecs.activeSelf, entry.MainButton.activeSelf));
	}
}
