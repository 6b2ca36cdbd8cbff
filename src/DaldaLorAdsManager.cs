/*
 * Stores ad removal as the string "true"; Instance searches the live behaviours on every access.
 */
using UnityEngine;

public class DaldaLorAdsManager : MonoBehaviour {

	public static DaldaLorAdsManager Instance
	{
		get{ return GameObject.FindObjectOfType<DaldaLorAdsManager>(); }
	}

	public void RemoveAds()
	{
		PlayerPrefs.SetString("isAdsRemoved", "true");
	}
}
