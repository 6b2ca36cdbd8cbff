/*
 * Grants rewards for successful Google in-app purchases by matching the product id against the
 * configured allSkus: ads removal, bike unlocks or a level unlock count. Start subscribes the
 * handler, so rewards apply only after this component has started.
 */
using UnityEngine;

public class DaldaLorInApps : MonoBehaviour {

    public string[] allSkus;

    public string key;

    private static DaldaLorInApps _instance;

    public static DaldaLorInApps Instance
    {
        get{
            // Lazily looks up the scene instance on first access and stays null while none exists.
            if(_instance==null){
                _instance=GameObject.FindObjectOfType<DaldaLorInApps>();
            }
            return _instance;
        }
    }

	// Use this for initialization
	void Start () {
		GoogleIABManager.purchaseSucceededEvent += purchaseSucessEvent;
	}

    public void purchaseSucessEvent(GooglePurchase purchase)
    {
        Debug.Log("Purchased successfully");
        // The ids are compared in order, so allSkus needs every index checked before a match.
        if (purchase.productId == allSkus[0])
        {
            DaldaLorAdsManager.Instance.RemoveAds();
        }
        else if (purchase.productId == allSkus[1])
        {
            // Bikes 2 to 5 are unlocked by storing the string "false" under their lock keys.
            PlayerPrefs.SetString("isBikeLock2", "false");
            PlayerPrefs.SetString("isBikeLock3", "false");
            PlayerPrefs.SetString("isBikeLock4", "false");
            PlayerPrefs.SetString("isBikeLock5", "false");
        }
        else if (purchase.productId == allSkus[2])
        {
            PlayerPrefs.SetString("isBikeLock2", "false");
            PlayerPrefs.SetString("isBikeLock3", "false");
            PlayerPrefs.SetString("isBikeLock4", "false");
            PlayerPrefs.SetString("isBikeLock5", "false");
            // This product gives the same bike unlock as the previous one, plus a level unlock
            // count of 10.
            PlayerPrefs.SetInt("LevelUnlockNo", 10);
        }
        else if (purchase.productId == allSkus[3])
        {
            PlayerPrefs.SetInt("LevelUnlockNo", 10);
        }
        else if (purchase.productId == allSkus[4] || purchase.productId == allSkus[5])
        {

        }
    }
}
