// Stand-in for the Android in-app billing plug-in (IABAndroid and the events of
// IABAndroidManager). It answers as a store where nothing was bought: billing is there, but no
// purchase ever succeeds and a restore finds nothing. Written for this project from its callers.
using System;
using UnityEngine;

public class IABAndroidManager
{
	public static event Action<bool> billingSupportedEvent;
	public static event Action<string, string> purchaseSignatureVerifiedEvent;
	public static event Action<string> purchaseSucceededEvent;
	public static event Action<string> purchaseCancelledEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action transactionsRestoredEvent;
	public static event Action<string> transactionRestoreFailedEvent;
	public static event Action<string> purchaseRefundedEvent;

	internal static void BillingChecked()
	{
		billingSupportedEvent?.Invoke(true);
	}

	internal static void PurchaseFailed(string productId)
	{
		purchaseFailedEvent?.Invoke(productId + " was not purchased");
	}

	internal static void NothingRestored()
	{
		transactionRestoreFailedEvent?.Invoke("No purchases to restore");
	}
}

public class IABAndroid
{
	public static void init(string publicKey)
	{
	}

	public static void startCheckBillingAvailableRequest()
	{
		IABAndroidManager.BillingChecked();
	}

	public static void purchaseProduct(string productId)
	{
		Engine.Print("Store: purchase " + productId + " not completed");
		IABAndroidManager.PurchaseFailed(productId);
	}

	public static void restoreTransactions()
	{
		Engine.Print("Store: nothing to restore");
		IABAndroidManager.NothingRestored();
	}

	public static void testPurchaseProduct()
	{
		purchaseProduct("android.test.purchased");
	}

	public static void testRefundedProduct()
	{
		purchaseProduct("android.test.refunded");
	}
}
