/*
 * Holds the sounds and dollar-bill settings that SellPainting reads. The EventRef strings are FMOD
 * event paths chosen in the inspector.
 */
using UnityEngine;
using FMODUnity;

[CreateAssetMenu(menuName = "DALRINIX/SellPaintingConfig",
        fileName = "SellPaintingConfig")]
public class SellPaintingConfig : ScriptableObject
{
    [Header("SFX")] 
    [EventRef] 
    public string sellSFX;

    [EventRef] 
    public string coinSFX;
    
    [Header(("Dollarbills"))]
    public GameObject dollarBillIconPrefab;
    /// <summary>
    /// Passed to the tween as the wait before each bill starts moving.
    /// </summary>
    public float dollarBillStartMoveDelay;
    public AnimationCurve dollarBillCurve;
    public int dollarBillCountPerSell = 10;
    public float dollarBillDuration = 0.3f;
    /// <summary>
    /// SellPainting divides this by the price, so the whole payout takes about this long whatever
    /// the price.
    /// </summary>
    public float totalPayoutDuration = 1.0f;
    public float timeBetweenDollarBills = 0.1f;
}
