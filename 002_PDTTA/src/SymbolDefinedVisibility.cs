/*
 * On each enable, looks the configured symbol up in a static set and deactivates the object unless
 * the matching visibility flag is set.
 */
using System.Collections.Generic;
using UnityEngine;

public class SymbolDefinedVisibility : MonoBehaviour
{
    [SerializeField] private string _symbolDefine;
    [SerializeField] private bool _visibleOnDefined;
    [SerializeField] private bool _visibleOnUndefined;

    private static readonly HashSet<string> DefinedSymbols = new HashSet<string>();

    private void OnEnable()
    {
        bool defined = IsSymbolDefined(_symbolDefine);

        // Both flags true keeps the object shown whatever the lookup; both false always hides it.
        bool show = (defined && _visibleOnDefined) || (!defined && _visibleOnUndefined);

        gameObject.SetActive(show);
    }

    private static bool IsSymbolDefined(string symbol)
    {
        return DefinedSymbols.Contains(symbol);
    }
}
