/*
 * Forwards pause, resume, stop and start commands to every elevtor in nElevtors, in array order.
 */
using System;

[System.Serializable]
public class elevavorMangager : UnityEngine.MonoBehaviour
{
	public elevtor[] nElevtors;
	
	public virtual void Start()
	{
		UnityEngine.Debug.Log("******************************nElevtors.Lenght = " + nElevtors.Length);
	}
	
	public virtual void PauseElevtor()
	{
		// With an empty array, each command does nothing.
		for (var i= 0; i < nElevtors.Length; ++i) 
		{
			nElevtors[i].PauseElevtor();
		}
	}
	
	public virtual void ResumeElevtor()
	{
		for (var i= 0; i < nElevtors.Length; ++i) 
		{
			nElevtors[i].ResumeElevtor();
		}
	}
	
	public virtual void StopElevtor()
	{
		for (var i= 0; i < nElevtors.Length; ++i) 
		{
			nElevtors[i].StopElevtor();
		}
	}
	
	public virtual void StartElevtor()
	{
		for (var i= 0; i < nElevtors.Length; ++i) 
		{
			// Each elevtor gets StopElevtor right before StartElevtor, so every start follows a
			// stop on that element.
			nElevtors[i].StopElevtor();
			nElevtors[i].StartElevtor();
		}
	}
}
