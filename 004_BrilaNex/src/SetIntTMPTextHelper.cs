using TMPro;
using UnityEngine;


/// <summary>
/// Helper class for setting an int on TMPro
///
/// How to use : Add to the same gameObject as the TMPro then can use Unity Event on the Int Variable to set it on the TMPro
/// </summary>
[RequireComponent(typeof(TMP_Text))]
public class SetIntTMPTextHelper : MonoBehaviour {

	private TMP_Text _tmp;
	[SerializeField] private int _addValueToInt;

	private void Awake()
	{
		_tmp = GetComponent<TMP_Text>();
	}

	/// <summary>
	/// Fetches the text lazily in case this runs before Awake; shows value plus offset, e.g. 4 with
	/// offset 1 shows 5.
	/// </summary>
	public void SetIntAsText( int value )
	{
		if (_tmp == null)
		{
				_tmp = GetComponent<TMP_Text>();
		}
		_tmp.text = (value + _addValueToInt).ToString();
	}
}
