/*
 * Creates the core, turns never-sleep on, and prints what the subscribed callback received.
 */
#:project ../src
RRCore.Instance.Create();
bool _seen = false;
RRCore.Instance.onScreenNeverSleep = isNeverSleep => _seen = isNeverSleep;
RRCore.Instance.SetScreenNeverSleep(true);
System.Console.WriteLine("Screen never sleep: " + _seen + ", input: " + RRCore.Instance.Input);
