using System;
using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace Ixvotix.SignalLab.Native
{
	/// <summary>
	/// Class SLGoertzOne
	/// </summary>
	public class TSLGoertzOne
	{

		/// <summary>
		/// Every wrapper class forwards to the same Module1.LoadVclLibrary and returns its result
		/// unchanged. The odd member name is kept as it stands because callers bind to it.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLHaar
	/// </summary>
	public class TSLHaar
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLInverseHaar
	/// </summary>
	public class TSLInverseHaar
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLHighPass
	/// </summary>
	public class TSLHighPass
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLHilbert
	/// </summary>
	public class TSLHilbert
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLDualReals
	/// </summary>
	public class TSLDualReals
	{

		/// <summary>
		/// Instance is the native component handle, passed through as is. No wrapper in this file
		/// validates it, so a stale or zero handle reaches native code directly.
		/// </summary>
		public static void Clear(int Instance)
		{
			Module1.DualRealsClear(Instance);
		}

		public static void Add(int Instance, double AValue, double BValue)
		{
			Module1.DualRealsAdd(Instance, AValue, BValue);
		}

		/// <summary>
		/// BeginUpdate and EndUpdate are plain forwards with no counting, so callers must balance
		/// the pair themselves.
		/// </summary>
		public static void BeginUpdate(int Instance)
		{
			Module1.DualRealsBeginUpdate(Instance);
		}

		public static void EndUpdate(int Instance)
		{
			Module1.DualRealsEndUpdate(Instance);
		}

		public static int GetCount(int Instance)
		{
			int result = Module1.DualRealsGetCount(Instance);
			return result;
		}

		/// <summary>
		/// The count is forwarded without checking. Whether a negative value is rejected depends on
		/// the native side.
		/// </summary>
		public static void SetCount(int Instance, int AValue)
		{
			Module1.DualRealsSetCount(Instance, AValue);
		}

		/// <summary>
		/// Index is passed unchecked. Keep it between 0 and GetCount minus 1.
		/// </summary>
		public static double GetBItem(int Instance, int Index)
		{
			double result = Module1.DualRealsGetBItem(Instance, Index);
			return result;
		}

		/// <summary>
		/// The B and A items are separate native calls. Setting one does not touch the other at the
		/// same index.
		/// </summary>
		public static void SetBItem(int Instance, int Index, double Value)
		{
			Module1.DualRealsSetBItem(Instance, Index, Value);
		}

		public static double GetAItem(int Instance, int Index)
		{
			double result = Module1.DualRealsGetAItem(Instance, Index);
			return result;
		}

		public static void SetAItem(int Instance, int Index, double Value)
		{
			Module1.DualRealsSetAItem(Instance, Index, Value);
		}
	}

	/// <summary>
	/// Class SLIir
	/// </summary>
	public class TSLIir
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLIntToReal
	/// </summary>
	public class TSLIntToReal
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLLogger
	/// </summary>
	public class TSLLogger
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}

		/// <summary>
		/// The logged count comes back as a 64-bit value, so callers should not narrow it to int.
		/// </summary>
		public static long GetVC_Logged(int Instance)
		{
			long result = Module1.LoggerGetVC_Logged(Instance);
			return result;
		}
	}

	/// <summary>
	/// Class SLLowPass
	/// </summary>
	public class TSLLowPass
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLMedian
	/// </summary>
	public class TSLMedian
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLMultiply
	/// </summary>
	public class TSLMultiply
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLMultiplyComplex
	/// </summary>
	public class TSLMultiplyComplex
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLBinMask
	/// </summary>
	public class TSLBinMask
	{

		public static void Clear(int Instance)
		{
			Module1.BinMaskClear(Instance);
		}

		/// <summary>
		/// Value is appended through the native call. Use BeginUpdate and EndUpdate around bulk
		/// adds to keep them batched.
		/// </summary>
		public static void Add(int Instance, int Value)
		{
			Module1.BinMaskAdd(Instance, Value);
		}

		public static void BeginUpdate(int Instance)
		{
			Module1.BinMaskBeginUpdate(Instance);
		}

		public static void EndUpdate(int Instance)
		{
			Module1.BinMaskEndUpdate(Instance);
		}

		/// <summary>
		/// Index is unchecked here, so it must stay below GetCount.
		/// </summary>
		public static int GetValue(int Instance, int Index)
		{
			int result = Module1.BinMaskGetValue(Instance, Index);
			return result;
		}

		public static void SetValue(int Instance, int Index, int Value)
		{
			Module1.BinMaskSetValue(Instance, Index, Value);
		}

		public static int GetCount(int Instance)
		{
			int result = Module1.BinMaskGetCount(Instance);
			return result;
		}
	}

	/// <summary>
	/// Class SLHarmonicBinResults
	/// </summary>
	public class TSLHarmonicBinResults
	{

		public static int GetNumHarmonics(int Instance)
		{
			int result = Module1.HarmonicBinResultsGetNumHarmonics(Instance);
			return result;
		}

		public static UInt32 GetHarmonicBin(int Instance, UInt32 I)
		{
			UInt32 result = Module1.HarmonicBinResultsGetHarmonicBin(Instance, I);
			return result;
		}

		public static double GetVC_FundBinFractional(int Instance)
		{
			double result = Module1.HarmonicBinResultsGetVC_FundBinFractional(Instance);
			return result;
		}

		public static UInt32 GetVC_FundBin(int Instance)
		{
			UInt32 result = Module1.HarmonicBinResultsGetVC_FundBin(Instance);
			return result;
		}
	}

	/// <summary>
	/// Class SLNoiseStatResults
	/// </summary>
	public class TSLNoiseStatResults
	{

		public static double GetHarmonic(int Instance, UInt32 I)
		{
			double result = Module1.NoiseStatResultsGetHarmonic(Instance, I);
			return result;
		}

		public static double GetVC_DataMean(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_DataMean(Instance);
			return result;
		}

		public static double GetVC_DCDataOffset(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_DCDataOffset(Instance);
			return result;
		}

		public static double GetVC_AvgNoise(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_AvgNoise(Instance);
			return result;
		}

		public static double GetVC_IntNoiseFloor(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_IntNoiseFloor(Instance);
			return result;
		}

		public static UInt32 GetVC_SFDRBin(int Instance)
		{
			UInt32 result = Module1.NoiseStatResultsGetVC_SFDRBin(Instance);
			return result;
		}

		public static double GetVC_SFDR(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_SFDR(Instance);
			return result;
		}

		public static double GetVC_ENOB(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_ENOB(Instance);
			return result;
		}

		public static double GetVC_SINAD(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_SINAD(Instance);
			return result;
		}

		public static double GetVC_THD(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_THD(Instance);
			return result;
		}

		public static double GetVC_SNR(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_SNR(Instance);
			return result;
		}

		public static double GetVC_Fundamental(int Instance)
		{
			double result = Module1.NoiseStatResultsGetVC_Fundamental(Instance);
			return result;
		}
	}

	/// <summary>
	/// Class SLNoiseStats
	/// </summary>
	public class TSLNoiseStats
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}

		/// <summary>
		/// U1 marshals the bool as a single byte. Without it the default 4-byte BOOL would be used,
		/// and the native side would read or return the wrong width.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetMaskBool(int Instance, UInt32 X)
		{
			bool result = Module1.NoiseStatsGetMaskBool(Instance, X);
			return result;
		}

		/// <summary>
		/// Value is passed as one byte for the same reason as the getter. X is an unsigned mask
		/// position, and no range check is done here.
		/// </summary>
		public static void SetMaskBool(int Instance, UInt32 X, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			Module1.NoiseStatsSetMaskBool(Instance, X, Value);
		}
	}

	/// <summary>
	/// Class SLPlayer
	/// </summary>
	public class TSLPlayer
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}

		/// <summary>
		/// Pump forwards a single native call and returns. Repeating it is left to the caller.
		/// </summary>
		public static void Pump(int Instance)
		{
			Module1.PlayerPump(Instance);
		}

		/// <summary>
		/// Sample counts and positions are 64-bit throughout the player wrappers.
		/// </summary>
		public static long GetSamplesCount(int Instance)
		{
			long result = Module1.PlayerGetSamplesCount(Instance);
			return result;
		}

		/// <summary>
		/// This sets the player position in samples and forwards it as given. Keep it within 0 and
		/// GetSamplesCount.
		/// </summary>
		public static void SetSample(int Instance, long AValue)
		{
			Module1.PlayerSetSample(Instance, AValue);
		}

		public static long GetCurrentSample(int Instance)
		{
			long result = Module1.PlayerGetCurrentSample(Instance);
			return result;
		}
	}

	/// <summary>
	/// Class SLPolarToCart
	/// </summary>
	public class TSLPolarToCart
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLPowerSpectrum
	/// </summary>
	public class TSLPowerSpectrum
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRandomGen
	/// </summary>
	public class TSLRandomGen
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRealToComplex
	/// </summary>
	public class TSLRealToComplex
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRealTodB
	/// </summary>
	public class TSLRealTodB
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRealToInt
	/// </summary>
	public class TSLRealToInt
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRemoveDC
	/// </summary>
	public class TSLRemoveDC
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRepack
	/// </summary>
	public class TSLRepack
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLRMSMeter
	/// </summary>
	public class TSLRMSMeter
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLSignalGen
	/// </summary>
	public class TSLSignalGen
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}

		public static double GetAsymmetry(int Instance)
		{
			double result = Module1.SignalGenGetAsymmetry(Instance);
			return result;
		}

		public static void SetAsymmetry(int Instance, double AValue)
		{
			Module1.SignalGenSetAsymmetry(Instance, AValue);
		}

		public static double GetOffset(int Instance)
		{
			double result = Module1.SignalGenGetOffset(Instance);
			return result;
		}

		public static void SetOffset(int Instance, double AValue)
		{
			Module1.SignalGenSetOffset(Instance, AValue);
		}

		public static double GetFrequency(int Instance)
		{
			double result = Module1.SignalGenGetFrequency(Instance);
			return result;
		}

		public static void SetFrequency(int Instance, double AValue)
		{
			Module1.SignalGenSetFrequency(Instance, AValue);
		}

		public static double GetAmplitude(int Instance)
		{
			double result = Module1.SignalGenGetAmplitude(Instance);
			return result;
		}

		public static void SetAmplitude(int Instance, double AValue)
		{
			Module1.SignalGenSetAmplitude(Instance, AValue);
		}

		public static double GetPhase(int Instance)
		{
			double result = Module1.SignalGenGetPhase(Instance);
			return result;
		}

		public static void SetPhase(int Instance, double AValue)
		{
			Module1.SignalGenSetPhase(Instance, AValue);
		}

		/// <summary>
		/// IntPhase is exposed read-only; no setter is wrapped for it.
		/// </summary>
		public static double GetIntPhase(int Instance)
		{
			double result = Module1.SignalGenGetIntPhase(Instance);
			return result;
		}
	}

	/// <summary>
	/// Class SLSnapshot
	/// </summary>
	public class TSLSnapshot
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}

		/// <summary>
		/// A snapshot is taken by one native call on the given instance and returns nothing.
		/// </summary>
		public static void TakeSnapshot(int Instance)
		{
			Module1.SnapshotTakeSnapshot(Instance);
		}
	}

	/// <summary>
	/// Class SLSubtract
	/// </summary>
	public class TSLSubtract
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLSubtractComplex
	/// </summary>
	public class TSLSubtractComplex
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLSwitch
	/// </summary>
	public class TSLSwitch
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLToSquare
	/// </summary>
	public class TSLToSquare
	{

		public static int _LoagVCLLibrary_()
		{
			int result = Module1.LoadVclLibrary();
			return result;
		}
	}

	/// <summary>
	/// Class SLBandFilter
	/// </summary>
	public class TSLBandFilter
	{
	}

	/// <summary>
	/// Class SLCommonIirFilter
	/// </summary>
	public class TSLCommonIirFilter
	{
	}

	/// <summary>
	/// Class SLSimpleFilter
	/// </summary>
	public class TSLSimpleFilter
	{

		/// <summary>
		/// Index is forwarded unchecked, and this wrapper exposes no tap count to bound it.
		/// </summary>
		public static double GetTap(int Instance, int Index)
		{
			double result = Module1.SimpleFilterGetTap(Instance, Index);
			return result;
		}
	}
}

/// <summary>
/// Each of these handle structs is exactly 4 bytes with sequential layout so it lines up with the
/// native value it mirrors. Adding fields or changing the size would shift every pointer the native
/// copy and release routines read through.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct ComplexNotifyHandle
{
	/// <summary>
	/// The native routine fills target from source. Both pointers must address live 4-byte slots,
	/// because nothing here checks for null.
	/// </summary>
	[SpecialName]
	public static unsafe void CopyFrom(ComplexNotifyHandle* target, ComplexNotifyHandle* source)
	{
		Module1.CopyComplexNotifyHandle(target, source);
	}

	/// <summary>
	/// A slot filled by CopyFrom must be passed here once it is no longer used, so the native side
	/// can drop what the copy took. Calling it twice on the same slot is not guarded against in
	/// managed code.
	/// </summary>
	[SpecialName]
	public static unsafe void Release(ComplexNotifyHandle* target)
	{
		Module1.FreeComplexNotifyHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct ProgressHandle
{
	/// <summary>
	/// Same contract as the other handle structs, but it goes through the progress handle routines.
	/// The copy and free pair must match, so never mix routines from different structs on one slot.
	/// </summary>
	[SpecialName]
	public static unsafe void CopyFrom(ProgressHandle* target, ProgressHandle* source)
	{
		Module1.CopyProgressHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(ProgressHandle* target)
	{
		Module1.FreeProgressHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct EventHandlerHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(EventHandlerHandle* target, EventHandlerHandle* source)
	{
		Module1.CopyEventHandlerHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(EventHandlerHandle* target)
	{
		Module1.FreeEventHandlerHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct ErrorHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(ErrorHandle* target, ErrorHandle* source)
	{
		Module1.CopyErrorHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(ErrorHandle* target)
	{
		Module1.FreeErrorHandle(target);
	}
}

/// <summary>
/// This struct is backed by the bin mask handle routines, and it releases through a Release call
/// rather than a Free call.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct BinMaskOpportunityHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(BinMaskOpportunityHandle* target, BinMaskOpportunityHandle* source)
	{
		Module1.CopyBinMaskOpportunityHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(BinMaskOpportunityHandle* target)
	{
		Module1.ReleaseBinMaskOpportunityHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct NoiseStatsNotifyHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(NoiseStatsNotifyHandle* target, NoiseStatsNotifyHandle* source)
	{
		Module1.CopyNoiseStatsNotifyHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(NoiseStatsNotifyHandle* target)
	{
		Module1.FreeNoiseStatsNotifyHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct PlayerProgressHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(PlayerProgressHandle* target, PlayerProgressHandle* source)
	{
		Module1.CopyPlayerProgressHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(PlayerProgressHandle* target)
	{
		Module1.FreePlayerProgressHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct PlayerErrorHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(PlayerErrorHandle* target, PlayerErrorHandle* source)
	{
		Module1.CopyPlayerErrorHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(PlayerErrorHandle* target)
	{
		Module1.FreePlayerErrorHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct RmsNotifyHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(RmsNotifyHandle* target, RmsNotifyHandle* source)
	{
		Module1.CopyRmsNotifyHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(RmsNotifyHandle* target)
	{
		Module1.FreeRmsNotifyHandle(target);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct SnapshotHandle
{
	[SpecialName]
	public static unsafe void CopyFrom(SnapshotHandle* target, SnapshotHandle* source)
	{
		Module1.CopySnapshotHandle(target, source);
	}

	[SpecialName]
	public static unsafe void Release(SnapshotHandle* target)
	{
		Module1.FreeSnapshotHandle(target);
	}
}
