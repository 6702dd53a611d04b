/*
 * Sets nType when a collider whose root is tagged AICar enters or leaves this trigger: the trigger
 * named 5 sets it true on entry and false on exit, and every other trigger does the reverse.
 */
using System;

[System.Serializable]
public class AICarParking : UnityEngine.MonoBehaviour
{
	public bool nType;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		// Colliders under any other root are ignored, which leaves nType unchanged.
		if (other.transform.root.tag != "AICar")
		{
			return;
		}
		
		UnityEngine.Debug.Log("~~~~~~~~~~~~BBBBBBBBBB:" + other.name + "~~~" + transform.name);
		
		if (transform.name == "5")
		{
			nType = true;
		}
		else
		{
			nType = false;
		}
	}
	
	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.transform.root.tag != "AICar")
		{
			return;
		}
		
		
		UnityEngine.Debug.Log("~~~~~~~~~~~~AAA:" + other.name + "~~~" + transform.name);
		if (transform.name == "5")
		{
			nType = false;
		}
		else
		{
			nType = true;
		}
	}
}
