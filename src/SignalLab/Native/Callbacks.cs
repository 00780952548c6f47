/*
 * The native callback dispatchers that the event bases point at. Each lives in unmanaged memory and
 * is released through its Module1.Dispose*Callback; managed code never reads one, so the structs
 * carry no members.
 */
namespace Ixvotix.SignalLab.Native.SLRMSMeter
{
	public struct _CALLBACK_RealNotifyEvent_
	{
	}
}
namespace Ixvotix.SignalLab.Native.SLSnapshot
{
	public struct _CALLBACK_SnapshotEvent_
	{
	}
}
namespace Ixvotix.SignalLab.Native.SLPlayer
{
	public struct _CALLBACK_ProgressEvent_
	{
	}
	public struct _CALLBACK_ErrorEvent_
	{
	}
}
namespace Ixvotix.SignalLab.Native.SLNoiseStats
{
	public struct _CALLBACK_BinMaskOpportunityEvent_
	{
	}
	public struct _CALLBACK_NoiseStatsNotifyEvent_
	{
	}
}
namespace Ixvotix.SignalLab.Native.SLLogger
{
	public struct _CALLBACK_ProgressEvent_
	{
	}
	public struct _CALLBACK_EventHandler_
	{
	}
	public struct _CALLBACK_ErrorEvent_
	{
	}
}
