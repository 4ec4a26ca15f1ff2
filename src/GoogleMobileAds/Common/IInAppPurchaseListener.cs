/*
 * Declares listener methods that pass on a purchase result and a SKU validity check.
 */
using UnityEngine;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished (IInAppPurchaseResult result);

        bool FireIsValidPurchase(string sku);
    }
}
