// Plays the engine's part: makes the scripts as a scene would and calls their messages in order.
using System;
using UnityEngine;

// The first argument is the typed name; BottomBar starts hidden so the output shows whether
// OnClick showed it.
var entry = new SetName { InputField = new UILabel { text = args[0] }, warningText = "Type your name", BottomBar = new GameObject { activeSelf = false }, ExitButton = new GameObject(), SPecs = new GameObject(), MainButton = new GameObject() };
// SendMessage finds OnClick by reflection, whether it is public or not.
entry.SendMessage("OnClick");
Console.WriteLine($"{entry.InputField.text}, PlayerName {PlayerPrefs.GetString("PlayerName")}, BottomBar {entry.BottomBar.activeSelf}");

// The second argument becomes GameManager.GameType, which StopTimer reads below.
new RaceButton { EnemyName = "Shadow", MissionReward = 500, EnemyCarIndex = 2, EnemyRank = 3, RaceType = args[1], isBoss = true }.OnClick();
Console.WriteLine($"{Application.loadedLevelName} {GameManager.GameType} {GameManager.EnemyName} {GameManager.MissionPrize} {CarActivator.EnemyIndex} {GetRank.EnemyRank} {GameManager.isBoss}");

GameManager.CarName = "Falcon";
PlayerPrefs.SetInt("Falcon_Color", 1);
// Paints once as the player, which is expected to take saved index 1 (blue), then once as an AI.
foreach (bool isAI in new[] { false, true })
{
	var car = new SetGetColor { Body = new Material(), Colors = new[] { new Color(1, 0, 0, 1), new Color(0, 0, 1, 1) }, isAI = isAI };
	car.SendMessage("Start");
	Console.WriteLine(car.Body.GetColor("_DiffuseColor"));
}

var timer = new RaceTimer { myTimerLabel = new UILabel() };
timer.StartNow();
// The third argument is the race length in seconds, moved onto the stub clock between StartNow and
// Update.
Time.time += float.Parse(args[2]);
timer.Update();
timer.StopTimer();
Console.WriteLine($"{timer.myTimerLabel.text}, MissionTime {PlayerPrefs.GetInt("MissionTime")}, TrialTime {PlayerPrefs.GetInt("TrialTime")}");
