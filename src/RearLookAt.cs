/*
 * Each frame, turns this object to face away from target, comparing local positions.
 */
using UnityEngine;

public class RearLookAt : MonoBehaviour
{
	public Transform target;

	void Update()
	{
			var dir = transform.localPosition - target.localPosition;
			transform.localRotation = Quaternion.LookRotation (dir);
	}
}
