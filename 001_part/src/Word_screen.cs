/*
 * Types a string into a sibling ColorTextMain one character at a time and records when typing has
 * finished. Each step rebuilds the text from the colour prefix plus the characters so far. setTime
 * zeroes the pause so a running loop finishes without further waits, and get_all reports the done
 * flag.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Word_screen : MonoBehaviour
{
	float letterPause;
	
	bool screen_all = false;
	
	ColorTextMain ColorTextMain_p;

	public void Awake ()
	{
		ColorTextMain_p = (ColorTextMain)GetComponent ("ColorTextMain");
		screen_all = false;
	}

	public void setTime ()
	{
		letterPause = 0;
	}
	
	public bool get_all ()
	{
		return screen_all;
	}

	public IEnumerator TypeText (string word, string color_s, double length, float time_s)
	{
		letterPause = time_s;
		// A null word moves the box to y = -30, resets the text to the bare prefix and clears the
		// done flag; an empty word changes nothing.
		if (word == null) {
			float start = -30.0f;
			Vector3 pos = transform.localPosition;
			pos.y = start;
			transform.localPosition = pos;
			ColorTextMain_p.change_text ("<s:0.05><c:ffffff>");
			screen_all = false;
		} else if (!string.IsNullOrEmpty (word)) {
			string color_string = color_s;
			ColorTextMain_p.MaxWidth = length;
			
			foreach (char c in word.ToCharArray()) {
				color_string += c;
				ColorTextMain_p.change_text (color_string);
				// letterPause is read again on every character, so setTime takes effect mid-line.
				if (letterPause != 0) {
					yield return new WaitForSeconds (letterPause);
				}
			}

			// The done flag is set only after the last character has been shown.
			yield return StartCoroutine_Auto (set_screen_all ());
		}
	}
	
	IEnumerator set_screen_all ()
	{
		screen_all = true;
		yield return null;
	}
	
}
