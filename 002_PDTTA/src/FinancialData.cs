using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The money panel of the tree gallery. TotalOnly shows just the total; StartAuction also shows
/// the auction's details. ShowAuctionResults shows the panel for a while, hides it again and then
/// calls back.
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
