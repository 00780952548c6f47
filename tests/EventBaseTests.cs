/*
 * Checks how nine generated event base classes release their dispatcher pointer. Each hook passes
 * null to its base constructor, puts a 16-byte unmanaged block in _m_Dispatcher, and reports
 * through Holds whether that pointer is still set. Hooks() gives every test a fresh, fully
 * allocated set. The tests then call ClearReff against a registered Component, against handle
 * zero, and after Dispose(false), and read Holds and the component's Events map to see what
 * changed.
 */
using System;
using System.Runtime.InteropServices;
using NativeLibrary;
using Vcl.Native;
using Xunit;

/// <summary>
/// Each hook plays a generated event subclass: it allocates its dispatcher as the native side
/// would, and tells whether it still holds one.
/// </summary>
public interface IHook : IDisposable
{
	/// <summary>
	/// True while _m_Dispatcher is non-null, so a test can tell whether the base class let go of
	/// the block.
	/// </summary>
	bool Holds { get; }
	/// <summary>
	/// The hooks do not declare this, so the generated base class supplies it. The tests expect it
	/// to remove the named event from the component behind aHandle and null the dispatcher. They
	/// also expect it to accept handle 0 and a repeated call.
	/// </summary>
	void ClearReff(int aHandle, string aEventName);
	/// <summary>
	/// Calls the protected Dispose(false), the non-disposing branch of the standard dispose
	/// pattern, so a test can check what that branch leaves behind.
	/// </summary>
	void DisposeUnmanaged();
}

/// <summary>
/// The hooks differ only in their base class and their Delegate signature, which copies the
/// parameters of that event's callback.
/// </summary>
public unsafe class RmsNotify : Ixvotix.SignalLab.Native.SLRMSMeter._RealNotifyEventBase_, IHook
{
	public RmsNotify() : base(null)
	{
		// Gives the base class a non-null pointer to release; nothing here ever writes to or reads
		// the block.
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLRMSMeter._CALLBACK_RealNotifyEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	/// <summary>
	/// Left empty because these tests never fire the event and only check how it is released.
	/// </summary>
	public override void Delegate(int P1, double P2)
	{
	}
}

public unsafe class SnapshotHook : Ixvotix.SignalLab.Native.SLSnapshot._SnapshotEventBase_, IHook
{
	public SnapshotHook() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLSnapshot._CALLBACK_SnapshotEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, int P2)
	{
	}
}

public unsafe class PlayerProgress : Ixvotix.SignalLab.Native.SLPlayer._ProgressEventBase_, IHook
{
	public PlayerProgress() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLPlayer._CALLBACK_ProgressEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, long P2, long P3)
	{
	}
}

public unsafe class PlayerError : Ixvotix.SignalLab.Native.SLPlayer._ErrorEventBase_, IHook
{
	public PlayerError() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLPlayer._CALLBACK_ErrorEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, string P2, int P3, ref bool P4)
	{
	}
}

public unsafe class BinMaskOpportunity : Ixvotix.SignalLab.Native.SLNoiseStats._BinMaskOpportunityEventBase_, IHook
{
	public BinMaskOpportunity() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLNoiseStats._CALLBACK_BinMaskOpportunityEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, int P2, ref bool P3)
	{
	}
}

public unsafe class NoiseStatsNotify : Ixvotix.SignalLab.Native.SLNoiseStats._NoiseStatsNotifyEventBase_, IHook
{
	public NoiseStatsNotify() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLNoiseStats._CALLBACK_NoiseStatsNotifyEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, int P2)
	{
	}
}

public unsafe class LoggerProgress : Ixvotix.SignalLab.Native.SLLogger._ProgressEventBase_, IHook
{
	public LoggerProgress() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLLogger._CALLBACK_ProgressEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, long P2, long P3)
	{
	}
}

public unsafe class LoggerEventHandler : Ixvotix.SignalLab.Native.SLLogger._EventHandlerBase_, IHook
{
	public LoggerEventHandler() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLLogger._CALLBACK_EventHandler_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1)
	{
	}
}

public unsafe class LoggerError : Ixvotix.SignalLab.Native.SLLogger._ErrorEventBase_, IHook
{
	public LoggerError() : base(null)
	{
		_m_Dispatcher = (Ixvotix.SignalLab.Native.SLLogger._CALLBACK_ErrorEvent_*)Marshal.AllocHGlobal(16);
	}
	public bool Holds
	{
		get { return _m_Dispatcher != null; }
	}
	public void DisposeUnmanaged()
	{
		Dispose(false);
	}
	public override void Delegate(int P1, string P2, int P3, ref bool P4)
	{
	}
}

public class EventBaseTests
{
	/// <summary>
	/// Builds new instances on every call, so no test sees a dispatcher already released by another
	/// test.
	/// </summary>
	static IHook[] Hooks()
	{
		return new IHook[] { new RmsNotify(), new SnapshotHook(), new PlayerProgress(), new PlayerError(), new BinMaskOpportunity(),
			new NoiseStatsNotify(), new LoggerProgress(), new LoggerEventHandler(), new LoggerError() };
	}

	[Fact]
	public void ClearReffUnhooksTheEventAndReleasesTheDispatcherOnce()
	{
		foreach (IHook hook in Hooks())
		{
			Component component = new Component();
			int handle = Host.Add(component);
			// Two events are set so the test can show that clearing OnNotify leaves OnError's pair
			// (3, 4) in place.
			Access.VCL_SetMethodProperty(handle, "OnNotify", 1, 2);
			Access.VCL_SetMethodProperty(handle, "OnError", 3, 4);
			hook.ClearReff(handle, "OnNotify");
			Assert.False(component.Events.ContainsKey("OnNotify"));
			Assert.Equal(new[] { 3, 4 }, component.Events["OnError"]);
			Assert.False(hook.Holds);
			// After Dispose, calling ClearReff again must neither throw nor release a second time,
			// because the dispatcher is already null.
			hook.Dispose();
			hook.ClearReff(handle, "OnNotify");
		}
	}

	[Fact]
	public void ClearReffWithHandleZeroStillReleasesTheDispatcher()
	{
		foreach (IHook hook in Hooks())
		{
			// Even with handle 0, Holds must turn false.
			hook.ClearReff(0, "OnNotify");
			Assert.False(hook.Holds);
		}
	}

	[Fact]
	public void DisposeFalseReleasesNothing()
	{
		foreach (IHook hook in Hooks())
		{
			// Dispose(false) must keep the pointer. The ClearReff that follows then releases it,
			// so no block stays allocated after the test.
			hook.DisposeUnmanaged();
			Assert.True(hook.Holds);
			hook.ClearReff(0, "OnNotify");
		}
	}
}
