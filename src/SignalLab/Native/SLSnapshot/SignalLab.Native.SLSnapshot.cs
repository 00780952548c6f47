/*
 * One abstract base for the snapshot event, forwarding its two int arguments to a subclass's
 * Delegate and owning the native dispatcher pointer until ClearReff or Dispose hands it to
 * Module1.DisposeSnapshotCallback.
 */
using System.Runtime.InteropServices;
using System;
namespace Ixvotix.SignalLab.Native.SLSnapshot
{
	public abstract class _SnapshotEventBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_SnapshotEvent_* _m_Dispatcher;

		public _SnapshotEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposeSnapshotCallback(_m_Dispatcher, 1u);
		}

		/// <summary>
		/// Unhooks the named event first, skipping a zero handle, then releases and nulls the
		/// dispatcher.
		/// </summary>
		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeSnapshotCallback(_m_Dispatcher, 1u);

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
