/*
 * Holds the popup's message label and up to three buttons with their labels, which PopupService
 * fills in.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class MessageBox : MonoBehaviour
{
    public TMP_Text MessageText;
    public Button YesButton;
    public TMP_Text YesText;
    public Button NoButton;
    public TMP_Text NoText;
    public Button CancelButton;
    public TMP_Text CancelText;
}
