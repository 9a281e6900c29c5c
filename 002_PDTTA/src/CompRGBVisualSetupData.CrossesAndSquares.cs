/*
 * Adds to the visual setup asset two Inspector-assigned lists, cross prefabs and square sprites,
 * exposed read-only.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class CompRGBVisualSetupData : ScriptableObject
{
    [SerializeField] private List<GameObject> _crosses;

    [SerializeField] private List<Sprite> _squares;

    public List<GameObject> Crosses => _crosses;

    public List<Sprite> Squares => _squares;
}
