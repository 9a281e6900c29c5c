using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The money panel of the tree gallery. TotalOnly shows just the total; StartAuction also shows
/// the auction's details. ShowAuctionResults shows the current auction's income, the deductions
/// and what is left after them, adds that to the player's money, hides the panel after a while and
/// then calls back.
/// </summary>
public class FinancialData : MonoBehaviour
{
    public enum FinancialDataState
    {
        StartAuction,
        TotalOnly
    }

    public MoneyField TotalMoney;

    [SerializeField] private GameObject _auctionDetails;
    [SerializeField] private MoneyField _incomeBeforeTax;
    [SerializeField] private MoneyField _taxes;
    [SerializeField] private MoneyField _expenses;
    [SerializeField] private MoneyField _galleryOwnerShare;
    [SerializeField] private MoneyField _incomeAfterTaxes;
    [SerializeField] private float _resultsDuration = 2f;

    public void SetState(FinancialDataState state)
    {
        if (_auctionDetails != null)
        {
            _auctionDetails.SetActive(state == FinancialDataState.StartAuction);
        }
    }

    public void ShowAuctionResults(Action callback)
    {
        MITEVEX.AuctionData auction = RedTreeManager.instance.GetCurrentAuctionData();
        _incomeBeforeTax.SetValue(auction.IncomeBeforeTax);
        _taxes.SetValue(auction.GetTaxes(), true);
        _expenses.SetValue(auction.GetExpenses(), true);
        _galleryOwnerShare.SetValue(auction.GetGalleryOwnerShare(), true);
        int afterTaxes = auction.CalculateMoneyAfterTaxes();
        _incomeAfterTaxes.SetValue(afterTaxes);

        // The total's setter also shows it on the gallery's money panel.
        RedTreeManager.instance.TotalMoney += afterTaxes;
        TotalMoney.SetValue(RedTreeManager.instance.TotalMoney);

        gameObject.SetActive(true);
        StartCoroutine(HideAfterResults(callback));
    }

    private IEnumerator HideAfterResults(Action callback)
    {
        yield return new WaitForSeconds(_resultsDuration);
        gameObject.SetActive(false);
        callback?.Invoke();
    }
}
