/*
 * Plays the example scene once, then checks what it leaves: the arrow's texture offset, the
 * walker's place and facing, the rear's rotation, and the prefs a purchase sets. The purchase rows
 * reseed the prefs first because PlayerPrefs is static and shared by every row.
 */
using UnityEngine;
using Xunit;

// Each test reads the scene that the start leaves.
public class JobTests
{
	/// <summary>
	/// The static constructor runs once, before the class is first used, so every test reads the
	/// same ten-frame run.
	/// </summary>
	static JobTests() => Example.Main();

	[Fact]
	public void ArrowScrollsLeft() =>
		Assert.Equal(-5, GameObject.FindObjectOfType<ArrowPanelAnimation>().renderer.material.mainTextureOffset.x);

	// The walker went 0, 2, 0, 1, facing +X; the rear, at (1, 0, -2), faces away.
	[Fact]
	public void WalkerPatrolsBackAndForth()
	{
		var walk = GameObject.FindObjectOfType<Walk>().transform;
		Assert.Equal(1, walk.position.x);
		Assert.Equal(0.7071f, walk.rotation.y, 3);
	}

	[Fact]
	public void RearTurnsItsBackToTheWalker() =>
		Assert.Equal(new Quaternion(0, 1, 0, 0), GameObject.FindObjectOfType<RearLookAt>().transform.localRotation);

	// The keys, then LevelUnlockNo; "-" is untouched.
	[Theory]
	[InlineData("ads", "true - - 1")]
	[InlineData("bikes", "- false false 1")]
	[InlineData("both", "- false false 10")]
	[InlineData("levels", "- - - 10")]
	[InlineData("unknown", "- - - 1")]
	public void PurchaseGrantsItsProduct(string sku, string prefs)
	{
		var keys = new[] { "isAdsRemoved", "isBikeLock2", "isBikeLock5" };
		foreach (var key in keys)
			PlayerPrefs.SetString(key, "-");
		PlayerPrefs.SetInt("LevelUnlockNo", 1);
		GoogleIABManager.purchaseSucceededEvent(new GooglePurchase { productId = sku });
		Assert.Equal(prefs, string.Join(" ", System.Array.ConvertAll(keys, PlayerPrefs.GetString)) + " " + PlayerPrefs.GetInt("LevelUnlockNo"));
	}
}
