/*
 * Abstract bases for the player's progress and error events, each tying one native dispatcher
 * pointer to a subclass's Delegate override. The pointer is released through the player-specific
 * Module1 dispose functions, either by ClearReff after the named event is unhooked or by Dispose.
 */
using System.Runtime.InteropServices;
using System;
namespace Ixvotix.SignalLab.Native.SLPlayer
{
	public abstract class _ProgressEventBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_ProgressEvent_* _m_Dispatcher;

		public _ProgressEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposePlayerProgressCallback(_m_Dispatcher, 1u);
		}

		/// <summary>
		/// The event property is zeroed before the dispatcher is released so the component is no
		/// longer wired to it. A handle of 0 means there is nothing to unhook.
		/// </summary>
		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposePlayerProgressCallback(_m_Dispatcher, 1u);

			_m_Dispatcher = null;
		}

		public abstract void Delegate(int P1, Int64 P2, Int64 P3);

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
	public abstract class _ErrorEventBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_ErrorEvent_* _m_Dispatcher;

		public _ErrorEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposePlayerErrorCallback(_m_Dispatcher, 1u);
		}

		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposePlayerErrorCallback(_m_Dispatcher, 1u);

			_m_Dispatcher = null;
		}

		public abstract void Delegate(int P1, string P2, int P3, ref bool P4);

		/// <summary>
		/// With disposing false nothing is released, so the dispatcher is only handed back through
		/// Dispose() or ClearReff.
		/// </summary>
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
