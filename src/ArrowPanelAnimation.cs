using UnityEngine;

public class ArrowPanelAnimation : MonoBehaviour {
	
	public bool StartAnimation;
	public bool ToLeft;
	public float AnimationSpeed = 1f;
	public float offset;
	
	void FixedUpdate () {
		
		if(StartAnimation == true)
		{
			// Recomputed from Time.time every step, so the reset below never carries over.
			offset = Time.time * AnimationSpeed;
			
			if(ToLeft == true)
			{
				offset *= -1;
			}
			
			// Only x scrolls; y keeps its current offset.
			renderer.material.mainTextureOffset = new Vector2(offset,renderer.material.mainTextureOffset.y);

			
			if(offset >= 10 || offset <= -10)
			{
				offset = 0;	
			}
		}
	}
}
