using System;
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.Purchasing;



/// <summary>
/// Listens to Unity IAP for initialization and purchase results. The store references are static,
/// so one initialization serves every instance and survives scene reloads.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener
{
	// Unity IAP objects
	public static string IN_APP_PURCHASE_FULL_VERSION = "com.mivomex.camelmannequin.fullversion";
	/// <summary>
	/// A second product for the split test. ProcessPurchase unlocks the same full version for
	/// either ID.
	/// </summary>
	public static string IN_APP_PURCHASE_FULL_VERSION_ST = "com.mivomex.camelmannequin.fullversion_st";

	/// <summary>
	/// These are set only in OnInitialized. While either one is null, buying and restoring only log
	/// and return.
	/// </summary>
	private static IStoreController m_StoreController; // The Unity Purchasing system.
	private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

// Start is called before the first frame update
void Start()
	{
		// GetInt returns 0 for a missing key, so a fresh install is not treated as bought.
		if(PlayerPrefs.GetInt("bought_full_version") == 1)
		{
			ModelCard.user_just_bought_full_version();
		}
        
		if(PlayerPrefs.GetInt("trial_activated",0) == 1)
		{
			if(ModelCard.in_app_purchase_trial_time > 0)
			{
				// Shows the remaining trial time as minutes:seconds. For example, 125 gives
				// "2:05".
				GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = string.Format("{0}:{1:00}", (int)(ModelCard.in_app_purchase_trial_time/60), (int)(ModelCard.in_app_purchase_trial_time%60));
			}
			else
			{
				// Once the trial time is used up, the button is disabled. TryFullVersion also
				// refuses a second activation.
				GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = "Used";
				GameObject.Find("btn_purchase_trial").GetComponent<Button>().interactable = false;
			}    
		}

		ModelCard.update_in_app_purchase_after_action();
        
		// Skips initialization when an earlier instance has already stored the controller.
		if (m_StoreController == null) {
			InitializePurchasing ();
		}
	}
    
	// Helper Methods
	public void InitializePurchasing()
	{
		if (IsInitialized ()) {
			return;
		}
		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        
		builder.AddProduct (
					IN_APP_PURCHASE_FULL_VERSION,
					ProductType.NonConsumable
			);

		builder.AddProduct (
			IN_APP_PURCHASE_FULL_VERSION_ST,
			ProductType.NonConsumable
			);
		
		// This is asynchronous. The result arrives in OnInitialized or OnInitializeFailed, and
		// purchases made before then only log a failure.
		UnityPurchasing.Initialize (this, builder);
	}
    
	private bool IsInitialized()
	{
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }
    
	public void minimize_purchase_menu()
	{
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex != 0)
		{
			A_Game_Loop.persistant.close_in_app_purchase_menu();
		}
		else
		{
					
			GameObject.Find("SceneManager").GetComponent<MenuSelect>().GoBack2StartScene();
		}
	}

	/// <summary>
	/// With the split test active, a stored split_test of 2 buys the plain product. Any other
	/// value, including the default 0, buys the _st product.
	/// </summary>
	public void BuyFullVersion()
	{
		if(ModelCard.activate_split_test)
		{
			if(PlayerPrefs.GetInt("split_test", 0) == 2)
			{
				BuyProductID(IN_APP_PURCHASE_FULL_VERSION);
			}
			else
			{
				BuyProductID(IN_APP_PURCHASE_FULL_VERSION_ST);
			}
		}
		else
		{
			BuyProductID(IN_APP_PURCHASE_FULL_VERSION);
		}
	}

	public void TryFullVersion()
	{
		// The trial can be activated only once. After that the flag stays 1 and this does nothing.
		if(PlayerPrefs.GetInt("trial_activated",0) == 0)
		{
			ModelCard.activate_trial();
		}
	}

	/// <summary>
	/// A purchase is only logged, never retried, when the store is not ready or the product is
	/// unavailable.
	/// </summary>
	void BuyProductID(string productId)
	{
		if (IsInitialized())
		{   
			// ... look up the Product reference with the general product identifier and the Purchasing system's products collection.
			Product product = m_StoreController.products.WithID(productId);
            
			// If the look up found a product for this device's store and that product is ready to be sold ... 
			if (product != null && product.availableToPurchase) {
				Debug.Log (string.Format ("Purchasing product asychronously: '{0}'", product.definition.id));
				// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
				m_StoreController.InitiatePurchase (product);
			}
			else {
				// ... report the product look-up failure situation  
				Debug.Log ("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}
		else {
			// ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or retrying initialization.
			Debug.Log ("BuyProductID FAIL. Not initialized.");
		}
	}

	// Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google.
	// Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
	public void RestorePurchases()
	{
        // If Purchasing has not yet been set up ...
		if (!IsInitialized())
		{
            // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
			Debug.Log("RestorePurchases FAIL. Not initialized.");

			return;
		}

        // If we are running on an Apple device ... 
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer)
		{
            // ... begin restoring purchases
			Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
			var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();

            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((result) => {
                // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                // no purchases are available to be restored.
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
		{
            // We are not running on an Apple device. No work is necessary to restore purchases.
			Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
		}
	}

	//  
	// --- IStoreListener
	//
    
	public void OnInitialized(IStoreController controller, 
		IExtensionProvider extensions)
	{
        // Purchasing has succeeded initializing. Collect our Purchasing references.
		Debug.Log("OnInitialized: PASS");
        
        // Overall Purchasing system, configured with products for this application.
		m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
		m_StoreExtensionProvider = extensions;
	}

	/// <summary>
	/// The references stay null, so every later buy or restore logs a failure. Nothing here
	/// retries.
	/// </summary>
	public void OnInitializeFailed(InitializationFailureReason error)
	{
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
		Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
	}   
    
    //
	// --- IStoreListener
	//
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{
        // The full version has been purchased by this user.
		if (String.Equals(args.purchasedProduct.definition.id, IN_APP_PURCHASE_FULL_VERSION, StringComparison.Ordinal))
		{
			// Both product IDs unlock the same full version.
			Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
			ModelCard.user_just_bought_full_version();
           	
		}
		else if (String.Equals(args.purchasedProduct.definition.id, IN_APP_PURCHASE_FULL_VERSION_ST, StringComparison.Ordinal))
		{
			Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
			ModelCard.user_just_bought_full_version();
           	
		}
        // Or ... an unknown product has been purchased by this user.
        else {
			// Unknown products still return Complete below, so the store does not redeliver them.
			Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
		}

        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Is useful when saving purchased products to the cloud, and when that save is delayed.
        return PurchaseProcessingResult.Complete;
    }
    
	/// <summary>
	/// This logs the store-specific ID, which may differ from definition.id.
	/// </summary>
	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
		Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
	}
}
