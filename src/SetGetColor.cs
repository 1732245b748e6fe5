/*
 * Sets the body material's diffuse color on start, using the player's saved color index for this
 * car or a random color for AI.
 */
using UnityEngine;

public class SetGetColor : MonoBehaviour
{
	public Material Body;
	public Color[] Colors;
	public string CarName;
	public bool isAI;

	void Start()
	{
		if (!isAI) {
			CarName = GameManager.CarName;
			// An unsaved key reads 0, which selects the first color.
			Body.SetColor ("_DiffuseColor", Colors [PlayerPrefs.GetInt (CarName + "_Color")]);	
				} else {
			Body.SetColor ("_DiffuseColor", Colors [Random.Range(0,Colors.Length)]);
		}
	
	}
}
