/*
 * Module1's own members: the deleting destructors of the native callback dispatchers and the copy
 * and free routines behind the four-byte handle structs. The calls into the native component
 * library make up the rest of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
	/// <summary>
	/// The managed objects that handle slots refer to, by cookie. An empty slot holds 0.
	/// </summary>
	private static readonly Dictionary<int, object> _m_Handles = new Dictionary<int, object>();

	/// <summary>
	/// Last cookie handed out by CopyHandle. It starts at 0 and only grows, so the first cookie is
	/// 1, 0 stays free to mean an empty slot, and a freed cookie is not handed out again.
	/// </summary>
	private static int _m_LastCookie;

	/// <summary>
	/// Dispatchers are allocated with Marshal.AllocHGlobal; the lowest bit of flags asks for that
	/// memory to be freed.
	/// </summary>
	private static void DisposeCallback(void* dispatcher, uint flags)
	{
		// Only bit 0 matters. With it set, the dispatcher's memory goes back to the unmanaged
		// heap. With it clear (flags 0, say), nothing happens, since the member-less dispatcher
		// has nothing else to tear down.
		if ((flags & 1u) != 0)
			Marshal.FreeHGlobal((IntPtr)dispatcher);
	}

	/// <summary>
	/// Gives target a cookie of its own for the object that source refers to.
	/// </summary>
	private static void CopyHandle(int* target, int* source)
	{
		// An empty source (0) leaves target empty without touching the table. Otherwise target
		// gets a fresh cookie mapped to the same object: with source 3 and _m_LastCookie 7, target
		// becomes 8, and both 3 and 8 refer to that object until each is freed on its own. If the
		// source cookie is missing from _m_Handles, the indexer throws KeyNotFoundException and
		// target is left as it was.
		int cookie = 0;
		if (*source != 0)
		{
			cookie = ++_m_LastCookie;
			_m_Handles[cookie] = _m_Handles[*source];
		}
		*target = cookie;
	}

	/// <summary>
	/// Removing a cookie that is 0 or not in the table does nothing. Zeroing the slot afterwards
	/// makes a second free of the same slot harmless, and other cookies for the same object stay
	/// valid.
	/// </summary>
	private static void FreeHandle(int* target)
	{
		_m_Handles.Remove(*target);
		*target = 0;
	}

	/// <summary>
	/// Each Dispose*Callback below differs from the others only in its dispatcher type. The pointer
	/// converts implicitly to void*, and all of them end in DisposeCallback.
	/// </summary>
	internal static void DisposeRmsNotifyCallback(Ixvotix.SignalLab.Native.SLRMSMeter._CALLBACK_RealNotifyEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposeSnapshotCallback(Ixvotix.SignalLab.Native.SLSnapshot._CALLBACK_SnapshotEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposePlayerProgressCallback(Ixvotix.SignalLab.Native.SLPlayer._CALLBACK_ProgressEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposePlayerErrorCallback(Ixvotix.SignalLab.Native.SLPlayer._CALLBACK_ErrorEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposeBinMaskOpportunityCallback(Ixvotix.SignalLab.Native.SLNoiseStats._CALLBACK_BinMaskOpportunityEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposeNoiseStatsNotifyCallback(Ixvotix.SignalLab.Native.SLNoiseStats._CALLBACK_NoiseStatsNotifyEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposeProgressCallback(Ixvotix.SignalLab.Native.SLLogger._CALLBACK_ProgressEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposeEventHandlerCallback(Ixvotix.SignalLab.Native.SLLogger._CALLBACK_EventHandler_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	internal static void DisposeErrorCallback(Ixvotix.SignalLab.Native.SLLogger._CALLBACK_ErrorEvent_* dispatcher, uint flags)
	{
		DisposeCallback(dispatcher, flags);
	}

	/// <summary>
	/// Every Copy* and Free* pair below reads its handle struct as one int cookie through an int*
	/// cast, so the struct's first four bytes must be the cookie. All of them share the single
	/// _m_Handles table and cookie counter.
	/// </summary>
	internal static void CopyComplexNotifyHandle(ComplexNotifyHandle* target, ComplexNotifyHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeComplexNotifyHandle(ComplexNotifyHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyProgressHandle(ProgressHandle* target, ProgressHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeProgressHandle(ProgressHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyEventHandlerHandle(EventHandlerHandle* target, EventHandlerHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeEventHandlerHandle(EventHandlerHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyErrorHandle(ErrorHandle* target, ErrorHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeErrorHandle(ErrorHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyBinMaskOpportunityHandle(BinMaskOpportunityHandle* target, BinMaskOpportunityHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	/// <summary>
	/// Despite its Release name, this does the same as the Free* routines: it drops the cookie from
	/// the table and zeroes the slot.
	/// </summary>
	internal static void ReleaseBinMaskOpportunityHandle(BinMaskOpportunityHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyNoiseStatsNotifyHandle(NoiseStatsNotifyHandle* target, NoiseStatsNotifyHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeNoiseStatsNotifyHandle(NoiseStatsNotifyHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyPlayerProgressHandle(PlayerProgressHandle* target, PlayerProgressHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreePlayerProgressHandle(PlayerProgressHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyPlayerErrorHandle(PlayerErrorHandle* target, PlayerErrorHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreePlayerErrorHandle(PlayerErrorHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyRmsNotifyHandle(RmsNotifyHandle* target, RmsNotifyHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeRmsNotifyHandle(RmsNotifyHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopySnapshotHandle(SnapshotHandle* target, SnapshotHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeSnapshotHandle(SnapshotHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyObjectHandle(ObjectHandle* target, ObjectHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeObjectHandle(ObjectHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyComplexProcessHandle(ComplexProcessHandle* target, ComplexProcessHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeComplexProcessHandle(ComplexProcessHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyComplexGenerateHandle(ComplexGenerateHandle* target, ComplexGenerateHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeComplexGenerateHandle(ComplexGenerateHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyIntegerProcessHandle(IntegerProcessHandle* target, IntegerProcessHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeIntegerProcessHandle(IntegerProcessHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyIntegerGenerateHandle(IntegerGenerateHandle* target, IntegerGenerateHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeIntegerGenerateHandle(IntegerGenerateHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyRealNotifyHandle(RealNotifyHandle* target, RealNotifyHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeRealNotifyHandle(RealNotifyHandle* target)
	{
		FreeHandle((int*)target);
	}

	internal static void CopyFrequencyHandle(FrequencyHandle* target, FrequencyHandle* source)
	{
		CopyHandle((int*)target, (int*)source);
	}

	internal static void FreeFrequencyHandle(FrequencyHandle* target)
	{
		FreeHandle((int*)target);
	}
}
