/*
 * Tracks an in-app purchase lifecycle in a static State value, hosted on one persistent IAP
 * GameObject. Create builds the object once, and Init moves Created to WaitingForInit. Billing
 * support moves the state on to Initialized and then WaitingForProducts, while the failure
 * callbacks step it back. PurchaseItem only reports whether the current state allows buying.
 */
using UnityEngine;

public class IAPControl : MonoBehaviour {

    public enum State {
        NotCreated,
        Created,
        WaitingForInit,
        Initialized,
        WaitingForProducts,
        Ready
    };
    public delegate void IAPReady();
    public static event IAPReady IAPReadyEvent;

    private const string publicKey = "YOUR_LICENSE_PUBLIC_KEY";

    /// <summary>
    /// Parallel arrays: the product id at index i pays the currency amount at the same index.
    /// </summary>
    private readonly static string[] skus = new string[]{ "coins1", "coins2" };
    private readonly static int[] currencyAwards = new int[2] { 1999, 5999 };

    private static IAPControl instance;
    /// <summary>
    /// Creates the object on first access; once state has left NotCreated, Create does nothing, so
    /// a destroyed instance is not rebuilt.
    /// </summary>
    public static IAPControl Instance
    {
        get
        {
            if (instance == null)
            {
                Create();
            }
            return instance;
        }
    }

    public static State state = State.NotCreated;

    public static void Create()
    {
        if (state == State.NotCreated)
        {
            GameObject gameObject = new GameObject("IAP");
            instance = gameObject.AddComponent<IAPControl>();            
            DontDestroyOnLoad(gameObject);
            state = State.Created;
        }
    }


    private void Awake()
    {
		Init();
    }

    public static void Init()
    {
        if (state == State.Created)
        {
            state = State.WaitingForInit;
        }
    }

    /// <summary>
    /// Queries products before raising IAPReadyEvent, so listeners see WaitingForProducts rather
    /// than Initialized.
    /// </summary>
    private void BillingSupported()
    {
        state = State.Initialized;
        QueryForProducts();
        if (IAPReadyEvent != null)
        {
            IAPReadyEvent();
        }
    }

    private void BillingNotSupported(string errorString)
    {
        state = State.Created;
    }

    private void QueryForProducts()
    {
        if (state == State.Initialized)
        {
            state = State.WaitingForProducts;
        }
    }

    public void Refresh()
    {
        Init();
        QueryForProducts();
    }

    private void ProductsReceiveFailed(string errorString)
    {
        state = State.Initialized;
    }

    public bool PurchaseItem(int num)
    {
        if (state == State.Ready || state == State.Initialized)
        {
			return true;
        }
		return false;
    }

    private void ItemPurchaseFailed(string errorString)
    {

    }

    private void ItemConsumeFailed(string errorString)
    {

    }
}
