/*
 * Exposes its serialized hint text component through a read-only property.
 */
using TMPro;
using UnityEngine;

public class CompRGBHintView : MonoBehaviour
{
	public TMP_Text Text => _text;

	[SerializeField] private TMP_Text _text;
}
