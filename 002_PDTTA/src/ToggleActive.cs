/*
 * Flips the GameObject's own active flag each time Toggle is called, regardless of its parents'
 * state.
 */
using UnityEngine;

public class ToggleActive : MonoBehaviour
{
    public void Toggle(){
        gameObject.SetActive(!gameObject.activeSelf);
    }
}
