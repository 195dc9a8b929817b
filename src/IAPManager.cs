using UnityEngine;
using System;
using UnityEngine.Purchasing;
using UnityEngine.UI;


/// <summary>
/// Unity IAP listener: registers the five products, starts purchases and credits them in
/// ProcessPurchase.
/// </summary>
public class IAPManager : MonoBehaviour, IStoreListener {

	/// <summary>
	/// These IDs must match the store's product IDs; ProcessPurchase compares them ordinally, so
	/// case matters.
	/// </summary>
	public static string PRODUCT_75_coins = "75coins";
	public static string PRODUCT_500_coins = "500coins";
	public static string PRODUCT_1500_coins = "1500coins";
	public static string PRODUCT_4500_coins = "4500coins";
	public static string PRODUCT_NO_ADS = "noads";

	/// <summary>
	/// Static so the store stays initialized across scenes and later instances skip
	/// re-initialization.
	/// </summary>
	private static IStoreController m_StoreController;
	private static IExtensionProvider m_StoreExtensionProvider;

	// Use this for initialization
	void Start () {
		if(m_StoreController == null) {
			InitializePurchasing();
		}
	}

	public void InitializePurchasing() {
		if (IsInitialized())
		{
			return;
		}
		// The coin packs are consumable and can be bought again; NoAds is non-consumable, so the
		// store keeps it owned.
		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

		builder.AddProduct(PRODUCT_75_coins, ProductType.Consumable);
		builder.AddProduct(PRODUCT_500_coins, ProductType.Consumable);
		builder.AddProduct(PRODUCT_1500_coins, ProductType.Consumable);
		builder.AddProduct(PRODUCT_4500_coins, ProductType.Consumable);


		builder.AddProduct(PRODUCT_NO_ADS, ProductType.NonConsumable); 


		// Asynchronous: OnInitialized or OnInitializeFailed fires later, and until then
		// BuyProductID only logs.
		UnityPurchasing.Initialize(this, builder);
	}
	private bool IsInitialized()
	{
		// Both are set together in OnInitialized, so either one being null means not ready.
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}
	public void Buy75Coins()
	{	
		BuyProductID(PRODUCT_75_coins);
	}
	
	public void Buy500Coins()
	{	
		BuyProductID(PRODUCT_500_coins);
	}


	public void Buy1500Coins()
	{	
		BuyProductID(PRODUCT_1500_coins);
	}


	public void Buy4500Coins()
	{	
		BuyProductID(PRODUCT_4500_coins);
	}

	public void BuyNoAds()
	{
		BuyProductID(PRODUCT_NO_ADS);
	}

	void BuyProductID(string productId)
	{
		// If Purchasing has been initialized ...
		if (IsInitialized())
		{
			// ... look up the Product reference with the general product identifier and the Purchasing 
			// system's products collection.
			Product product = m_StoreController.products.WithID(productId);
			
			// If the look up found a product for this device's store and that product is ready to be sold ... 
			if (product != null && product.availableToPurchase)
			{
				Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
				// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
				// asynchronously.
				m_StoreController.InitiatePurchase(product);
			}
			// Otherwise ...
			else
			{
				// ... report the product look-up failure situation  
				Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}
		// Otherwise ...
		else
		{
			// ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or retrying initialization.
			Debug.Log("BuyProductID FAIL. Not initialized.");
		}
	}

	// Se ejecuta una vez Unity Purchasing se ha inicializado satisfactoriamente
	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
	{
		// Purchasing ha sido inicializado exitosamente. Guarda el controller del Store y los extension providers para usarlos posteriormente
		Debug.Log("OnInitialized: PASS");
		
		// Guarda el controller de la tienda
		m_StoreController = controller;
		// Guarda que Store-specific subsystemas estan soportados
		m_StoreExtensionProvider = extensions;
	}
	/// <summary>
	/// The controller stays null, so the Start of a later instance tries to initialize again.
	/// </summary>
	public void OnInitializeFailed(InitializationFailureReason error)
	{
		// Purchasing se ha inicializado erroneamente
		Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
	}
	/// <summary>
	/// Called by the store for each purchase, including ones still pending from an earlier run.
	/// Returning Complete tells the store the purchase is finished, so it is not delivered again.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{	
		//Comprar 75coins
		if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_75_coins, StringComparison.Ordinal))
		{
			//Consumable item, anadimos coins al haber pasado la comprovacion
			DB.setCoins(75);
			
			// Refreshes every coin label tagged Text_coins; if none is tagged, nothing is updated.
			GameObject [] t_coins= GameObject.FindGameObjectsWithTag("Text_coins");
			foreach(GameObject txt_coins in t_coins)
			{						
				txt_coins.GetComponent<Text>().text =DB.getCoins().ToString();						
			}
		} 
		//Comprar 500coins
		else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_500_coins, StringComparison.Ordinal))
		{
			//Consumable item, anadimos coins al haber pasado la comprovacion
			DB.setCoins(500);
			
			GameObject [] t_coins= GameObject.FindGameObjectsWithTag("Text_coins");
			foreach(GameObject txt_coins in t_coins)
			{						
				txt_coins.GetComponent<Text>().text =DB.getCoins().ToString();						
			}
		} 

		//Comprar 1500coins
		else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_1500_coins, StringComparison.Ordinal))
		{
			//Consumable item, anadimos coins al haber pasado la comprovacion
			DB.setCoins(1500);
			
			GameObject [] t_coins= GameObject.FindGameObjectsWithTag("Text_coins");
			foreach(GameObject txt_coins in t_coins)
			{						
				txt_coins.GetComponent<Text>().text =DB.getCoins().ToString();						
			}
		} 


	//Comprar 4500coins
		else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_4500_coins, StringComparison.Ordinal))
		{
			//Consumable item, anadimos coins al haber pasado la comprovacion
			DB.setCoins(4500);
			
			GameObject [] t_coins= GameObject.FindGameObjectsWithTag("Text_coins");
			foreach(GameObject txt_coins in t_coins)
			{						
				txt_coins.GetComponent<Text>().text =DB.getCoins().ToString();						
			}
		} 

	

		else if (String.Equals (args.purchasedProduct.definition.id, PRODUCT_NO_ADS, StringComparison.Ordinal)) {
			Debug.Log("Has Comprado NoADS");
			// Only sets the flag; the ads object is removed when DB.Awake next runs.
			DB.comprarNoAds();
		}

		else 
		{
			// Unknown products still fall through to Complete below, so they are finished without
			// any credit.
			Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
		}
		
		// Marca la compra como completada
		return PurchaseProcessingResult.Complete;
	}

	/// <summary>
	/// Logs the store-specific ID, which can differ from the IDs used in ProcessPurchase.
	/// </summary>
	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		// Una compra a fallado. Esto se puede producir por varias razones, como intentar comprar erroneos o 
		// no disponibles, o no poder procesar la respuesta de la tienda, o cancelacion de la compra
		Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
	}
}
