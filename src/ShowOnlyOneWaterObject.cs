/*
 * Shows one of two water objects, the near one while near is true and the far one otherwise, with
 * near set on trigger enter and exit and the renderers refreshed on Awake and after each change.
 */
using System;

[System.Serializable]
public class ShowOnlyOneWaterObject : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject nearWaterObject;
	public UnityEngine.GameObject farWaterObject;
	public bool near;
	
	public virtual void Awake()
	{
		UpdateVisibility();
	}
	
	public virtual void OnTriggerEnter()
	{
		near = true;
		UpdateVisibility();
	}
	
	public virtual void OnTriggerExit()
	{
		near = false;
		UpdateVisibility();
	}
	
	public virtual void UpdateVisibility()
	{
		nearWaterObject.renderer.enabled = near;
		farWaterObject.renderer.enabled = !near;
	}
}
