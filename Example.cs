// The start: lays out a scene as the editor would, then plays ten frames of half a second.
using UnityEngine;

static class Example
{
	internal static void Main()
	{
		var walk = new Walk { Pos1 = new Transform(), Pos2 = new Transform { position = new Vector3 { x = 2 } } };
		var rear = new RearLookAt { target = walk.transform };
		rear.transform.position = new Vector3 { x = 1, z = -2 };
		var arrow = new ArrowPanelAnimation { StartAnimation = true, ToLeft = true, AnimationSpeed = 3 };
		new DaldaLorAdsManager();
		new DaldaLorInApps { allSkus = new[] { "ads", "bikes", "both", "levels", "coins", "gems" } };
		for (int i = 0; i < 10; i++)
		{
			MonoBehaviour.PlayFrame(0.5f);
			Debug.Log($"walker x {walk.transform.position.x}, rear {rear.transform.rotation}, arrow x {arrow.renderer.material.mainTextureOffset.x}");
		}
	}
}
