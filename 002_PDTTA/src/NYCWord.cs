/*
 * Lays out one letter slot per non-space character of a word and reports how many are filled.
 * Setting Word, or editing it in the inspector through OnValidate, destroys all children and
 * rebuilds the slots. The other queries walk the children, so each child is expected to carry an
 * NYCLetterSpace.
 */
using BrilaNex.Core;
using UnityEngine;

public class NYCWord : MonoBehaviour
{
	[SerializeField]
	private GameObject _letterSpacePrefab;

	[SerializeField]
	private string _word = "";
	public string Word
	{
		get
		{
			return _word;
		}
		set
		{
			_word = value;
			RecreateLetterSpaces();
		}
	}

	private void OnValidate()
	{
		RecreateLetterSpaces();
	}

	private void RecreateLetterSpaces()
	{
		// We destroy all because the array of letters changed.
		transform.DestroyAllChildren();
		CreateLetterSpaces();
	}

	public void CreateLetterSpaces()
	{
		for (int i = 0; i < Word.Length; i++)
		{
			if (Word[i] != ' ')  // We don't generate letter prefabs for empty spaces
			{
				GameObject letterSpace = Instantiate(_letterSpacePrefab, transform, false);
				// Spaces keep their slot width: in "NEW YORK" the Y at index 4 is placed at x =
				// 4.5, leaving x = 3.5 empty.
				letterSpace.transform.localPosition = Vector3.zero +  (i + 0.5f) * Vector3.right;
				NYCLetterSpace fred = letterSpace.GetComponent<NYCLetterSpace>();
				fred.Letter = Word[i];
				fred.Filled = false;
			}
		}
	}

	public bool IsComplete()
	{
		foreach (Transform letterExample in transform)
		{
			if (!letterExample.GetComponent<NYCLetterSpace>().Filled)   // If one letter in the word is missing, the word is incomplete
				return false;
		}
		// A word with no slots, such as an empty or all-space word, counts as complete.
		return true;
	}

	public int GetLettersRemaining()
	{
		int lettersRemaining = 0;
		foreach (Transform letterExample in transform)
		{
			if (!letterExample.GetComponent<NYCLetterSpace>().Filled)
				lettersRemaining++;
		}
		return lettersRemaining;
	}

	public NYCLetterSpace GetLetterSpaceForIndex(int currentCharIndex)
	{
		// Indexes children, not characters, so the two differ once a space precedes the index.
		return transform.GetChild(currentCharIndex).GetComponent<NYCLetterSpace>();
	}

	public void SetMaterial(Material material)
	{
		foreach (Transform letterExample in transform)
		{
			letterExample.GetComponent<NYCLetterSpace>().SetMaterial(material);
		}
	}
}
