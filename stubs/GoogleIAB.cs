// Stand-in for the Google Play billing plugin: nothing raises its event, so nothing is bought.
public class GooglePurchase { public string productId; }
public static class GoogleIABManager { public static System.Action<GooglePurchase> purchaseSucceededEvent; }
