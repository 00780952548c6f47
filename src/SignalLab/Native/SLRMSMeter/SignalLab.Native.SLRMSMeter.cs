/*
 * One abstract base for the RMS meter's notify event: a subclass supplies the native dispatcher
 * and overrides Delegate to get an int and a double, and ClearReff or Dispose hands the dispatcher
 * to Module1.DisposeRmsNotifyCallback.
 */
using System.Runtime.InteropServices;
using System;
namespace Ixvotix.SignalLab.Native.SLRMSMeter
{
	public abstract class _RealNotifyEventBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_RealNotifyEvent_* _m_Dispatcher;

		public _RealNotifyEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposeRmsNotifyCallback(_m_Dispatcher, 1u);
		}

		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeRmsNotifyCallback(_m_Dispatcher, 1u);

			// Nulled so a later Dispose does not release the same dispatcher twice.
			_m_Dispatcher = null;
		}

		public abstract void Delegate(int P1, double P2);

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
