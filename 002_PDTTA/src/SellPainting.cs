/*
 * Shows a painting's price that jumps to a new random value within a range until the player
 * presses the sell button, then pays that price out one dollar at a time. StartGambling turns on
 * the cycling, and Update redraws the price each interval. BtnAction_Sell freezes the price,
 * disables the button and starts SellCoroutine. The coroutine spawns one tweened dollar bill per
 * unit of price, counts the sold text down, and adds each dollar to the current auction's income
 * and to totalMoney. When it finishes, it sets Sold and raises onSellAnimationDone, with sounds,
 * the prefab and timings coming from the config asset.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FMODUnity;
using BrilaNex.Core.ScriptableVariables;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Vector2 = UnityEngine.Vector2;

public class SellPainting : MonoBehaviour
{
    /// <summary>
    /// Both ends are reachable because ChangePrice adds 1 to y before drawing.
    /// </summary>
    public Vector2Int MinMax = new Vector2Int(100, 200);
    private float _timeBeforePriceChange = 0.5f;
    /// <summary>
    /// Starts at 0, so the first Update after gambling begins draws a price at once.
    /// </summary>
    private float _timer = 0;

    /// <summary>
    /// Stays 0 until the first draw; selling at 0 skips the payout loop and goes straight to
    /// "SOLD".
    /// </summary>
    private int _paintingPrice = 0;

    public bool Gambling = false;
    public TextMeshProUGUI PriceText;
    public TextMeshProUGUI SoldText;
    public GameObject CurrencyIcon;
    public Color SoldSignDisabledColor;

    public bool Sold = false;
    [SerializeField] private SellPaintingConfig config = null;

    public UnityEvent onSellAnimationDone;
    
    public IntVariable totalMoney;
    public Transform totalMoneyUIText;
    
    private void Awake()
    {
    }

    /// <summary>
    /// _timer is not reset here, so the first new price appears when the remaining countdown runs
    /// out.
    /// </summary>
    public void StartGambling(Vector2Int minMax, float timeBeforePriceChanges)
    {
        PriceText.gameObject.SetActive(true);
        SoldText.gameObject.SetActive(false);
        Gambling = true;
        Sold = false;
        MinMax = minMax;
        _timeBeforePriceChange = timeBeforePriceChanges;
    }

    private void Update()
    {
        if (Gambling)
        {
            _timer -= Time.deltaTime;
            if (_timer <= 0)
            {
                ChangePrice();
                // Reset after the draw, so any overshoot below zero is dropped rather than carried
                // into the next interval.
                _timer = _timeBeforePriceChange;
            }
        }
    }

    /// <summary>
    /// Redraws until the value changes, if the range allows. Integer Random.Range excludes the max, hence +1: (100, 200)
    /// gives 100 to 200.
    /// </summary>
    private void ChangePrice()
    {
        int beforePrice = _paintingPrice;
        _paintingPrice = Random.Range(MinMax.x, MinMax.y + 1);
        while (beforePrice == _paintingPrice && MinMax.x != MinMax.y)
        {
            _paintingPrice = Random.Range(MinMax.x, MinMax.y + 1);
        }
        // The text shows the newly drawn value on every change, so it only stops moving once
        // Gambling is cleared.
        PriceText.text = _paintingPrice.ToString();
    }

    public void BtnAction_Sell()
    {
        // Clearing Gambling first stops Update from changing _paintingPrice while the payout reads
        // it.
        Gambling = false;
        
        RuntimeManager.PlayOneShot(config.sellSFX);
        StartCoroutine(SellCoroutine());
        GetComponent<Button>().interactable = false;
        // ColorBlock is a struct, so the copy has to be edited and assigned back for the change to
        // apply.
        var colors = GetComponent<Button>().colors;
        // A fully transparent disabled colour hides the button graphic once it is
        // non-interactable.
        colors.disabledColor = new Color(0,0,0,0);
        GetComponent<Button>().colors = colors;
        // SoldText starts at the full price and is counted down by the coroutine.
        SoldText.text = _paintingPrice.ToString();
        PriceText.gameObject.SetActive(false);
        CurrencyIcon.SetActive(false);
        SoldText.gameObject.SetActive(true);
    }

    private IEnumerator SellCoroutine()
    {
        Rect worldRect = GetComponent<RectTransform>().GetWorldRect(Vector2.one);
        // Fetched once, so all income from this sale goes to the auction that was current when the
        // sale began.
        var auctionData = RedTreeManager.instance.GetCurrentAuctionData();
        
        yield return new WaitForSeconds(1.5f);

        var dollarPrefab = config.dollarBillIconPrefab;
        var coinSFX = config.coinSFX;
        // Float divided by int, for example 1.0 / 150 ≈ 0.0067 s per bill; a wait shorter than a
        // frame still lasts until a later frame.
        var timePerDollar = config.totalPayoutDuration / _paintingPrice;
        for (int i = 0; i < _paintingPrice; i++)
        {
            RuntimeManager.PlayOneShot(coinSFX);
            // With the halving below, the spawn point lies within half the rect width on either
            // side of this object.
            var randomOffsetX = Random.Range(-worldRect.width, worldRect.width);
            var dollarBill = Instantiate(dollarPrefab);
            dollarBill.transform.position = transform.position + Vector3.right * randomOffsetX * 0.5f;
            dollarBill.transform.rotation = Quaternion.Euler(0, 0, Random.Range(0f, 360f));
          
            // Without a money display, each bill just drifts 0.3 units upward before it is
            // destroyed.
            var destination = (totalMoneyUIText ? totalMoneyUIText.transform.position : dollarBill.transform.position + Vector3.up * 0.3f);
            Pixelplacement.Tween.Position(dollarBill.transform, destination, config.dollarBillDuration, config.dollarBillStartMoveDelay, config.dollarBillCurve, Pixelplacement.Tween.LoopType.None, null, (() =>
            {
                Destroy(dollarBill);
            }));
            // Shows price − i, so for 150 it runs from 150 down to 1 before "SOLD" replaces it.
            SoldText.text = (_paintingPrice- i).ToString();
            
            auctionData.IncomeBeforeTax++;
            // Copying the income into the shared variable makes anything observing totalMoney see
            // each dollar as it arrives.
            totalMoney.Value = auctionData.IncomeBeforeTax;
            yield return new WaitForSeconds(timePerDollar);
        }
        SoldText.text = "SOLD";
        Sold = true;
        
        onSellAnimationDone?.Invoke();
    }
}
