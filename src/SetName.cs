/*
 * Handles a click that checks the typed player name, rejects the placeholder, empty text or the
 * warning, then saves it and swaps which menu objects are shown.
 */
using UnityEngine;

public class SetName : MonoBehaviour
	
{
	public UILabel InputField;
	public string warningText;
	public GameObject BottomBar;
	public GameObject ExitButton;
	public GameObject SPecs;
	public GameObject MainButton;
	public GameObject NameMenu;
	
	void Start()
	{
		
 
		
	}
	
	void OnClick()
	{
		string text = InputField.text;
		
		// Matching warningText stops a second click from saving the warning itself as the name.
		if (text == "Tap here to type" || text == string.Empty || text == warningText) {
		
				InputField.text = warningText;

		} else {

			PlayerPrefs.SetString ("PlayerName", InputField.text);
			
			BottomBar.SetActive (true);
			ExitButton.SetActive (true);
			SPecs.SetActive (true);
			MainButton.SetActive (false);
		
		}
	}
}
