/*
 * Defines three abstract bases that each own a pointer to a native callback dispatcher for one
 * component event and forward that event's arguments to a subclass's Delegate. A caller detaches
 * with ClearReff, which unhooks the event by name and releases the dispatcher, and Dispose
 * releases it too.
 */
using System.Runtime.InteropServices;
using System;
namespace Ixvotix.SignalLab.Native.SLLogger
{
	public abstract class _ProgressEventBase_: IDisposable
	{
		protected object mOwner;
		/// <summary>
		/// Filled in by subclasses. This class only checks it for null, hands it to
		/// Module1.DisposeProgressCallback and resets it in ClearReff.
		/// </summary>
		protected unsafe _CALLBACK_ProgressEvent_* _m_Dispatcher;

		public _ProgressEventBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposeProgressCallback(_m_Dispatcher, 1u);
		}

		/// <summary>
		/// Order matters: the event named aEventName on component aHandle is cleared first, so the
		/// component stops pointing at the dispatcher before it is released, and a zero handle
		/// skips that step. Nulling the pointer afterwards makes a later Dispose or ClearReff skip
		/// a second release.
		/// </summary>
		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeProgressCallback(_m_Dispatcher, 1u);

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
	public abstract class _EventHandlerBase_: IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

		public _EventHandlerBase_(object aOwner)
		{
			mOwner = aOwner;
		}


		unsafe void DisposeDispatcher()
		{
			if( _m_Dispatcher != null )
				global::Module1.DisposeEventHandlerCallback(_m_Dispatcher, 1u);
		}

		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeEventHandlerCallback(_m_Dispatcher, 1u);

			_m_Dispatcher = null;
		}

		public abstract void Delegate(int P1);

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
				global::Module1.DisposeErrorCallback(_m_Dispatcher, 1u);
		}

		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			if( _m_Dispatcher != null )
				global::Module1.DisposeErrorCallback(_m_Dispatcher, 1u);

			_m_Dispatcher = null;
		}

		/// <summary>
		/// Subclasses implement this to receive the error event's arguments. P4 is passed by
		/// reference so the handler can send a value back to the caller.
		/// </summary>
		public abstract void Delegate(int P1, string P2, int P3, ref bool P4);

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
