/*
 * Lazily created singleton that holds global event delegates and, through Create, builds one named
 * scene object carrying the core and input components that survives scene loads. Callers subscribe
 * to the delegates, and each trigger method invokes its delegate only when it has a subscriber.
 */
using UnityEngine;

public class RRCore
{
	public const string RR_GLOBAL_OBJECTS_NAME = "_GLOBAL_OBJECT";
	public const string RR_CORE_NAME = "TellaTixCore";

	// C# Singleton
	static RRCore INSTANCE = null;
	public static RRCore Instance
	{
		get
		{
			if (INSTANCE == null)
				INSTANCE = new RRCore ();

			return INSTANCE;
		}
	}
	
	RRCoreMono m_rrCore;
	RRInput m_rrInput;
	public RRInput Input {get {return m_rrInput;}}

	// Event mechanism
	public delegate void OnEvent();
	public delegate void OnEventBool(bool b);
	public OnEvent onScreenResize;
	public OnEvent onVolumeChanged;
	public OnEvent onIngameSettingsChanged;
	public OnEvent onLanguageChange;
	public OnEventBool onScreenNeverSleep;
	
	// Event trigger	
	public void ForceResize() { if (onScreenResize != null) onScreenResize();}
	public void OnVolumeChange() { if (onVolumeChanged != null) onVolumeChanged();}
	public void OnIngameSettingsChange() { if (onIngameSettingsChanged != null) onIngameSettingsChanged();}
	public void OnLanguageChange() { if (onLanguageChange != null) onLanguageChange();}
	public void SetScreenNeverSleep(bool isNeverSleep) { if (onScreenNeverSleep != null) onScreenNeverSleep(isNeverSleep);}

	// Constructor
	public RRCore (){
		// Any direct construction replaces the instance that Instance returns.
		INSTANCE = this;
	}

	public void Create(){
		// If an object with this name already exists, nothing is added and both component fields
		// stay unset here, so Input returns null.
		GameObject _coreGO = GameObject.Find(RR_CORE_NAME);
		if (_coreGO == null) {
			_coreGO = new GameObject(RR_CORE_NAME);
			
			m_rrCore = _coreGO.AddComponent<RRCoreMono>();
			m_rrInput = _coreGO.AddComponent<RRInput>();
			
			// The object survives scene loads, so later Create calls find it by name and skip
			// creation.
			GameObject.DontDestroyOnLoad(_coreGO);
		}
	}
}
