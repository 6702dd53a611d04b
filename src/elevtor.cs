/// <summary>
/// Keeps a lift's running and paused flags: stopping clears both, while starting, pausing and
/// resuming each change only one.
/// </summary>
[System.Serializable]
public class elevtor : UnityEngine.MonoBehaviour
{
	public bool nRunning;
	public bool nPaused;
	
	public virtual void StartElevtor()
	{
		nRunning = true;
	}
	
	public virtual void StopElevtor()
	{
		nRunning = false;
		nPaused = false;
	}
	
	public virtual void PauseElevtor()
	{
		nPaused = true;
	}
	
	public virtual void ResumeElevtor()
	{
		nPaused = false;
	}
}
