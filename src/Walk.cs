/*
 * Paces this object between Pos1 and Pos2 at one unit per second, starting toward Pos2.
 */
using UnityEngine;

public class Walk : MonoBehaviour
{
	public Vector3 Target;
	
	public Transform Pos1;
	public Transform Pos2;
	
	void Start()
	{
		Target = Pos2.position;
	}

	void Update()
	{
		transform.position = Vector3.MoveTowards(transform.position, Target, Time.deltaTime);
		transform.LookAt(Target);
		
		// MoveTowards lands exactly on Target once within reach, so arrival is caught here.
		if(transform.position == Pos1.position)
		{
			Target = Pos2.position;
		}
		
		if(transform.position == Pos2.position)
		{
			Target = Pos1.position;
		}
	}
}
