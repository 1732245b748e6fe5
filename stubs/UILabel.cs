// Stand-in for the NGUI kit's UILabel: only its text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
