using UnityEngine;

public class IsCloseMech : MonoBehaviour 
{
	public bool IsClose;
	public virtual void OnCollisionEnter(Collision theCollision) 
	{
		// Only objects tagged exactly "Tavuk" set the flag, and nothing here clears it.
		if((theCollision as Collision).gameObject.tag as string == "Tavuk") {
			IsClose = true;
		}
	}
	
    public virtual void Main() {}
}
