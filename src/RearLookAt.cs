using UnityEngine;

public class RearLookAt : MonoBehaviour
{
	public Transform target;

	void Update()
	{
			// Direction runs from target to this object, so the forward axis points away from the
			// target; mixes local positions.
			var dir = transform.localPosition - target.localPosition;
			var rot = Quaternion.LookRotation (dir);
			transform.localRotation = rot;
	}
}
