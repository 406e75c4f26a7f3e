/*
 * Latches IsClose to true when a collision with a Tavuk-tagged object begins.
 */
using UnityEngine;

public class IsCloseMech : MonoBehaviour 
{
	public bool IsClose;
	public virtual void OnCollisionEnter(Collision theCollision) 
	{
		if(theCollision.gameObject.tag == "Tavuk") {
			IsClose = true;
		}
	}
	
    public virtual void Main() {}
}
