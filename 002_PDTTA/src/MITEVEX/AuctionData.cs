/*
 * Holds one auction's painting progress and pre-tax income, and derives the tax, expenses and
 * gallery-owner share as fixed fractions of that income.
 */
using System.Collections.Generic;
using UnityEngine;
using BrilaNex.Core.Singleton;
using System;

namespace MITEVEX
{
    [Serializable]
    public class AuctionData
    {
        public int Index;
        public int PaintingsCompleted;
        public int TotalNrOfPaintings;
        public int IncomeBeforeTax;

        List<string> PictionaryTermsLeft;

        /// <summary>
        /// The three rates add up to 0.36 of IncomeBeforeTax.
        /// </summary>
        float taxPercentage = .21f;
        float expenses = .05f;
        float galleryOwnerShare = .10f;

        public bool IsReadyForAuction()
        {
            return PaintingsCompleted == TotalNrOfPaintings;
        }

        public float GetTaxes()
        {
            return IncomeBeforeTax * taxPercentage;
        }

        public float GetExpenses()
        {
            return IncomeBeforeTax * expenses;
        }

        public float GetGalleryOwnerShare()
        {
            return IncomeBeforeTax * galleryOwnerShare;
        }

        public int CalculateMoneyAfterTaxes()
        {
            // The combined deduction is truncated to int before subtracting. For example, 999
            // gives 999*0.36=359.64, which truncates to 359, leaving 640.
            return IncomeBeforeTax - (int)(IncomeBeforeTax * (taxPercentage + expenses + galleryOwnerShare));
        }
    }
}
