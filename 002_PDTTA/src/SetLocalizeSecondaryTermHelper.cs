/*
 * Swaps the sibling Localize component's secondary term between a default and a readable term,
 * chosen by the bool passed to SetReadableTerm.
 */
using I2.Loc;
using UnityEngine;

[RequireComponent(typeof(Localize))]
public class SetLocalizeSecondaryTermHelper : MonoBehaviour
{
    [SerializeField]
    private string _defaultSecondaryTerm;
    [SerializeField]
    private string _readableSecondaryTerm;

    private Localize _loc;

    private void Awake()
    {
        _loc = GetComponent<Localize>();
    }

    public void SetReadableTerm(bool value)
    {
        _loc.SecondaryTerm = value ? _readableSecondaryTerm : _defaultSecondaryTerm;
    }
}
