/*
 * Scrolls the renderer's main texture sideways while StartAnimation is set, deriving the offset
 * from elapsed time on each physics step.
 */
using UnityEngine;

public class ArrowPanelAnimation : MonoBehaviour {
	
	public bool StartAnimation;
	public bool ToLeft;
	public float AnimationSpeed = 1f;
	public float offset;
	
	void FixedUpdate () {
		
		if(StartAnimation == true)
		{
			// Wrapped at 10, as the reset below does.
			offset = Time.time * AnimationSpeed % 10;
			
			if(ToLeft == true)
			{
				// At time 12.5 and speed 1, this gives -2.5.
				offset *= -1;
			}
			
			renderer.material.mainTextureOffset = new Vector2(offset,renderer.material.mainTextureOffset.y);

			
			if(offset >= 10 || offset <= -10)
			{
				offset = 0;	
			}
		}
	}
}
