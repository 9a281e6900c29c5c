/*
 * Writes a number into a text field, optionally prefixed with a minus and a space; floats are
 * rounded to whole numbers, so 12.6 shows as 13.
 */
using TMPro;
using UnityEngine;

public class MoneyField : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI Description;

    [SerializeField]
    private TextMeshProUGUI Value;

    public void SetValue(float value, bool addMinus = false)
    {
        Value.text = addMinus ? "- " + value.ToString("0") : value.ToString("0");
    }

    public void SetValue(int value, bool addMinus = false)
    {
        Value.text = addMinus ? "- " + value.ToString() : value.ToString();
    }
}
