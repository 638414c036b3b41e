/*
 * Checks that the shared core builds its named object and input only once, and that each trigger
 * calls its subscriber.
 */
using UnityEngine;

public class RRCoreTests
{
	[Fact]
	public void CreateMakesTheLastingCoreOnce()
	{
		RRCore.Instance.Create();
		RRInput _input = RRCore.Instance.Input;
		Assert.NotNull(GameObject.Find(RRCore.RR_CORE_NAME));
		Assert.NotNull(_input);
		// A second Create must keep the first input, not make a new one.
		RRCore.Instance.Create();
		Assert.Same(_input, RRCore.Instance.Input);
	}

	[Fact]
	public void TriggersCallTheirSubscribers()
	{
		RRCore _core = new RRCore();
		// Runs before any subscriber is set, so the test fails if this throws.
		_core.ForceResize();
		string _seen = "";
		_core.onScreenResize = () => _seen += "r";
		_core.onVolumeChanged = () => _seen += "v";
		_core.onIngameSettingsChanged = () => _seen += "s";
		_core.onLanguageChange = () => _seen += "l";
		_core.onScreenNeverSleep = b => _seen += b;
		_core.ForceResize();
		_core.OnVolumeChange();
		_core.OnIngameSettingsChange();
		_core.OnLanguageChange();
		_core.SetScreenNeverSleep(true);
		// The bool appends as "True", so each trigger must fire once, in call order.
		Assert.Equal("rvslTrue", _seen);
	}
}
