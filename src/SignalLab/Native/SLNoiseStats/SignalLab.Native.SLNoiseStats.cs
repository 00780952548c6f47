/*
 * Two abstract bases, one per noise statistics event, each hold a native dispatcher pointer that a
 * subclass supplies and receive that event's arguments in Delegate. ClearReff detaches the named
 * event from the component and releases the dispatcher. Dispose releases it as well, but only when
 * called with disposing true.
 */
using System.Runtime.InteropServices;
using System;
namespace Ixvotix.SignalLab.Native.SLNoiseStats
{
	public abstract class _BinMaskOpportunityEventBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_BinMaskOpportunityEvent_* _m_Dispatcher;

		public _BinMaskOpportunityEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposeBinMaskOpportunityCallback(_m_Dispatcher, 1u);
		}

		/// <summary>
		/// Skips the property write for a zero handle. Clearing the pointer afterwards keeps
		/// DisposeDispatcher from passing the same dispatcher to Module1 again.
		/// </summary>
		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeBinMaskOpportunityCallback(_m_Dispatcher, 1u);

			_m_Dispatcher = null;
		}

		/// <summary>
		/// P3 is passed by reference, so an assignment made by the handler is visible to whatever
		/// invoked the dispatcher.
		/// </summary>
		public abstract void Delegate(int P1, int P2, ref bool P3);

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				DisposeDispatcher();
			}
		}
	#region IDisposable Support
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	#endregion
	}
	public abstract class _NoiseStatsNotifyEventBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_NoiseStatsNotifyEvent_* _m_Dispatcher;

		public _NoiseStatsNotifyEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposeNoiseStatsNotifyCallback(_m_Dispatcher, 1u);
		}

		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeNoiseStatsNotifyCallback(_m_Dispatcher, 1u);

			_m_Dispatcher = null;
		}

		public abstract void Delegate(int P1, int P2);

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				DisposeDispatcher();
			}
		}
	#region IDisposable Support
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	#endregion
	}
}
