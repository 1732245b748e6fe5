/*
 * When clicked, copies this button's configured race settings into static fields on GameManager,
 * CarActivator and GetRank, then loads the "Loading" scene, so the next scene reads the chosen
 * race from those statics.
 */
using System;
using UnityEngine;

[Serializable]
public class RaceButton : MonoBehaviour
{
	public string EnemyName;

	public int MissionReward;

	public int EnemyCarIndex;

	public int EnemyRank;

	public string RaceType;

	public bool isBoss;

	public virtual void Start()
	{
	}

	public virtual void GetValues()
	{
	}

	public virtual void OnClick()
	{
		GameManager.GameType = RaceType;
		GameManager.EnemyName = EnemyName;
		GameManager.MissionPrize = MissionReward;
		CarActivator.EnemyIndex = EnemyCarIndex;
		GetRank.EnemyRank = EnemyRank;
		GameManager.isBoss = isBoss;
		Application.LoadLevel("Loading");
	}

	public virtual void Main()
	{
	}
}
