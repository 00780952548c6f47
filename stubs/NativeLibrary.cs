/*
 * Stand-in for the native component library behind Module1's native calls. Components live in a
 * table of handles: the host adds each with Host.Add and gets its handle (1, 2, ...), and every
 * native call looks its Instance up there. Their state is public so that a host can fill what the
 * real engine would compute and read what the wrappers sent; nothing here processes a signal.
 */
using System;
using System.Collections.Generic;
using Ixvotix.SignalLab.Native;
using NativeLibrary;

namespace NativeLibrary
{
	/// <summary>
	/// Holds components in a list that only grows, guarded by a lock: a component's handle is its
	/// position plus one, so the first Add returns 1. Get casts the entry to the type asked for, so
	/// a handle of another kind throws InvalidCastException, and handle 0 or one past the end
	/// throws ArgumentOutOfRangeException. Load adds a plain Component once, at the first call, and
	/// returns its handle after that. Module1's calls other than the loaders look up their Instance
	/// this way and read or write its fields. PlayerPump advances CurrentSample by BufferSize,
	/// capped at SamplesCount, and Write copies Count samples from the proxy into Sent.
	/// </summary>
	public static class Host
	{
		private static readonly List<Component> _m_Components = new List<Component>();

		/// <summary>
		/// The handle of the loaded library, 0 until it is loaded.
		/// </summary>
		public static int Library;

		/// <summary>
		/// Set by a host whose design library is not installed: initializing it then throws.
		/// </summary>
		public static bool DesignLibraryMissing;

		public static int DesignInitializations;

		public static int Add(Component component)
		{
			int result;
			lock (_m_Components)
			{
				_m_Components.Add(component);
				result = _m_Components.Count;
			}
			return result;
		}

		internal static T Get<T>(int handle) where T : Component
		{
			T result;
			lock (_m_Components)
				result = (T)_m_Components[handle - 1];
			return result;
		}

		internal static int Load()
		{
			lock (_m_Components)
			{
				if (Library == 0)
					Library = Add(new Component());
			}
			int result = Library;
			return result;
		}
	}

	public class Component
	{
		/// <summary>
		/// Each event that is set, by name, with the code and data of the method it calls.
		/// </summary>
		public readonly Dictionary<string, int[]> Events = new Dictionary<string, int[]>();
	}

	public class ItemList<T> : Component where T : new()
	{
		public readonly List<T> Items = new List<T>();

		/// <summary>
		/// Raised by BeginUpdate and lowered by EndUpdate.
		/// </summary>
		public int UpdateCount;

		public void SetCount(int AValue)
		{
			if (AValue < Items.Count)
				Items.RemoveRange(AValue, Items.Count - AValue);
			while (Items.Count < AValue)
				Items.Add(new T());
		}
	}

	public class BiQuad
	{
		public double[] B = new double[3];
		public double[] A = new double[3];
	}

	public class DualReal
	{
		public double A;
		public double B;
	}

	public class NoiseStats : Component
	{
		public readonly Dictionary<uint, bool> Mask = new Dictionary<uint, bool>();
	}

	public class HarmonicBinResults : Component
	{
		public uint[] HarmonicBins = new uint[0];
		public double FundBinFractional;
		public uint FundBin;
	}

	public class NoiseStatResults : Component
	{
		public double[] Harmonics = new double[0];
		public double DataMean;
		public double DCDataOffset;
		public double AvgNoise;
		public double IntNoiseFloor;
		public uint SFDRBin;
		public double SFDR;
		public double ENOB;
		public double SINAD;
		public double THD;
		public double SNR;
		public double Fundamental;
	}

	public class SignalGen : Component
	{
		public double Asymmetry;
		public double Offset;
		public double Frequency;
		public double Amplitude;
		public double Phase;

		/// <summary>
		/// The running phase, which setting Phase resets.
		/// </summary>
		public double IntPhase;
	}

	public class Player : Component
	{
		public long SamplesCount;
		public long CurrentSample;
		public int BufferSize;
	}

	public class Snapshot : Component
	{
		public int Taken;
	}

	public class SimpleFilter : Component
	{
		public double[] Taps = new double[0];
	}

	public class Logger : Component
	{
		public long Logged;
	}

	public abstract class Generic : Component
	{
		internal abstract unsafe void Write(TSLUniVCBufferProxy* proxy);
	}

	/// <summary>
	/// A generic component, holding the samples last sent to it.
	/// </summary>
	public class Generic<T> : Generic where T : unmanaged
	{
		public T[] Sent = new T[0];

		internal override unsafe void Write(TSLUniVCBufferProxy* proxy)
		{
			T[] samples = new T[proxy->Count];
			for (int i = 0; i < samples.Length; i++)
				samples[i] = ((T*)proxy->Data)[i];
			Sent = samples;
		}
	}
}

internal static unsafe partial class Module1
{
	internal static int LoadVclLibrary()
	{
		int result = Host.Load();
		return result;
	}

	internal static int LoadNativeLibrary()
	{
		int result = LoadVclLibrary();
		return result;
	}

	internal static void InitializeNativeLibrary()
	{
		LoadVclLibrary();
	}

	internal static void InitializeDesignLibrary()
	{
		LoadVclLibrary();
		if (Host.DesignLibraryMissing)
			throw new DllNotFoundException("The design library is not installed.");
		Host.DesignInitializations++;
	}

	// TSLBiQuads

	internal static void BiQuadsClear(int Instance)
	{
		Host.Get<ItemList<BiQuad>>(Instance).Items.Clear();
	}

	internal static void BiQuadsAdd(int Instance, double B0, double B1, double B2, double A0, double A1, double A2)
	{
		BiQuad section = new BiQuad { B = new[] { B0, B1, B2 }, A = new[] { A0, A1, A2 } };
		Host.Get<ItemList<BiQuad>>(Instance).Items.Add(section);
	}

	internal static void BiQuadsBeginUpdate(int Instance)
	{
		Host.Get<ItemList<BiQuad>>(Instance).UpdateCount++;
	}

	internal static void BiQuadsEndUpdate(int Instance)
	{
		Host.Get<ItemList<BiQuad>>(Instance).UpdateCount--;
	}

	internal static int BiQuadsGetCount(int Instance)
	{
		int result = Host.Get<ItemList<BiQuad>>(Instance).Items.Count;
		return result;
	}

	internal static void BiQuadsSetCount(int Instance, int AValue)
	{
		Host.Get<ItemList<BiQuad>>(Instance).SetCount(AValue);
	}

	internal static double BiQuadsGetBItem(int Instance, int QuadIndex, int TapIndex)
	{
		double result = Host.Get<ItemList<BiQuad>>(Instance).Items[QuadIndex].B[TapIndex];
		return result;
	}

	internal static void BiQuadsSetBItem(int Instance, int QuadIndex, int TapIndex, double Value)
	{
		Host.Get<ItemList<BiQuad>>(Instance).Items[QuadIndex].B[TapIndex] = Value;
	}

	internal static double BiQuadsGetAItem(int Instance, int QuadIndex, int TapIndex)
	{
		double result = Host.Get<ItemList<BiQuad>>(Instance).Items[QuadIndex].A[TapIndex];
		return result;
	}

	internal static void BiQuadsSetAItem(int Instance, int QuadIndex, int TapIndex, double Value)
	{
		Host.Get<ItemList<BiQuad>>(Instance).Items[QuadIndex].A[TapIndex] = Value;
	}

	// TSLReals

	internal static void RealsClear(int Instance)
	{
		Host.Get<ItemList<double>>(Instance).Items.Clear();
	}

	internal static void RealsAdd(int Instance, double Value)
	{
		Host.Get<ItemList<double>>(Instance).Items.Add(Value);
	}

	internal static void RealsBeginUpdate(int Instance)
	{
		Host.Get<ItemList<double>>(Instance).UpdateCount++;
	}

	internal static void RealsEndUpdate(int Instance)
	{
		Host.Get<ItemList<double>>(Instance).UpdateCount--;
	}

	internal static double RealsGetValue(int Instance, int Index)
	{
		double result = Host.Get<ItemList<double>>(Instance).Items[Index];
		return result;
	}

	internal static void RealsSetValue(int Instance, int Index, double Value)
	{
		Host.Get<ItemList<double>>(Instance).Items[Index] = Value;
	}

	internal static int RealsGetCount(int Instance)
	{
		int result = Host.Get<ItemList<double>>(Instance).Items.Count;
		return result;
	}

	// TSLDualReals

	internal static void DualRealsClear(int Instance)
	{
		Host.Get<ItemList<DualReal>>(Instance).Items.Clear();
	}

	internal static void DualRealsAdd(int Instance, double AValue, double BValue)
	{
		Host.Get<ItemList<DualReal>>(Instance).Items.Add(new DualReal { A = AValue, B = BValue });
	}

	internal static void DualRealsBeginUpdate(int Instance)
	{
		Host.Get<ItemList<DualReal>>(Instance).UpdateCount++;
	}

	internal static void DualRealsEndUpdate(int Instance)
	{
		Host.Get<ItemList<DualReal>>(Instance).UpdateCount--;
	}

	internal static int DualRealsGetCount(int Instance)
	{
		int result = Host.Get<ItemList<DualReal>>(Instance).Items.Count;
		return result;
	}

	internal static void DualRealsSetCount(int Instance, int AValue)
	{
		Host.Get<ItemList<DualReal>>(Instance).SetCount(AValue);
	}

	internal static double DualRealsGetBItem(int Instance, int Index)
	{
		double result = Host.Get<ItemList<DualReal>>(Instance).Items[Index].B;
		return result;
	}

	internal static void DualRealsSetBItem(int Instance, int Index, double Value)
	{
		Host.Get<ItemList<DualReal>>(Instance).Items[Index].B = Value;
	}

	internal static double DualRealsGetAItem(int Instance, int Index)
	{
		double result = Host.Get<ItemList<DualReal>>(Instance).Items[Index].A;
		return result;
	}

	internal static void DualRealsSetAItem(int Instance, int Index, double Value)
	{
		Host.Get<ItemList<DualReal>>(Instance).Items[Index].A = Value;
	}

	// TSLLogger

	internal static long LoggerGetVC_Logged(int Instance)
	{
		long result = Host.Get<Logger>(Instance).Logged;
		return result;
	}

	// TSLBinMask

	internal static void BinMaskClear(int Instance)
	{
		Host.Get<ItemList<int>>(Instance).Items.Clear();
	}

	internal static void BinMaskAdd(int Instance, int Value)
	{
		Host.Get<ItemList<int>>(Instance).Items.Add(Value);
	}

	internal static void BinMaskBeginUpdate(int Instance)
	{
		Host.Get<ItemList<int>>(Instance).UpdateCount++;
	}

	internal static void BinMaskEndUpdate(int Instance)
	{
		Host.Get<ItemList<int>>(Instance).UpdateCount--;
	}

	internal static int BinMaskGetValue(int Instance, int Index)
	{
		int result = Host.Get<ItemList<int>>(Instance).Items[Index];
		return result;
	}

	internal static void BinMaskSetValue(int Instance, int Index, int Value)
	{
		Host.Get<ItemList<int>>(Instance).Items[Index] = Value;
	}

	internal static int BinMaskGetCount(int Instance)
	{
		int result = Host.Get<ItemList<int>>(Instance).Items.Count;
		return result;
	}

	// TSLHarmonicBinResults

	internal static int HarmonicBinResultsGetNumHarmonics(int Instance)
	{
		int result = Host.Get<HarmonicBinResults>(Instance).HarmonicBins.Length;
		return result;
	}

	internal static uint HarmonicBinResultsGetHarmonicBin(int Instance, uint I)
	{
		uint result = Host.Get<HarmonicBinResults>(Instance).HarmonicBins[I];
		return result;
	}

	internal static double HarmonicBinResultsGetVC_FundBinFractional(int Instance)
	{
		double result = Host.Get<HarmonicBinResults>(Instance).FundBinFractional;
		return result;
	}

	internal static uint HarmonicBinResultsGetVC_FundBin(int Instance)
	{
		uint result = Host.Get<HarmonicBinResults>(Instance).FundBin;
		return result;
	}

	// TSLNoiseStatResults

	internal static double NoiseStatResultsGetHarmonic(int Instance, uint I)
	{
		double result = Host.Get<NoiseStatResults>(Instance).Harmonics[I];
		return result;
	}

	internal static double NoiseStatResultsGetVC_DataMean(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).DataMean;
		return result;
	}

	internal static double NoiseStatResultsGetVC_DCDataOffset(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).DCDataOffset;
		return result;
	}

	internal static double NoiseStatResultsGetVC_AvgNoise(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).AvgNoise;
		return result;
	}

	internal static double NoiseStatResultsGetVC_IntNoiseFloor(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).IntNoiseFloor;
		return result;
	}

	internal static uint NoiseStatResultsGetVC_SFDRBin(int Instance)
	{
		uint result = Host.Get<NoiseStatResults>(Instance).SFDRBin;
		return result;
	}

	internal static double NoiseStatResultsGetVC_SFDR(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).SFDR;
		return result;
	}

	internal static double NoiseStatResultsGetVC_ENOB(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).ENOB;
		return result;
	}

	internal static double NoiseStatResultsGetVC_SINAD(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).SINAD;
		return result;
	}

	internal static double NoiseStatResultsGetVC_THD(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).THD;
		return result;
	}

	internal static double NoiseStatResultsGetVC_SNR(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).SNR;
		return result;
	}

	internal static double NoiseStatResultsGetVC_Fundamental(int Instance)
	{
		double result = Host.Get<NoiseStatResults>(Instance).Fundamental;
		return result;
	}

	// TSLNoiseStats

	internal static bool NoiseStatsGetMaskBool(int Instance, uint X)
	{
		bool result;
		Host.Get<NoiseStats>(Instance).Mask.TryGetValue(X, out result);
		return result;
	}

	internal static void NoiseStatsSetMaskBool(int Instance, uint X, bool Value)
	{
		Host.Get<NoiseStats>(Instance).Mask[X] = Value;
	}

	// TSLPlayer

	internal static void PlayerPump(int Instance)
	{
		Player player = Host.Get<Player>(Instance);
		player.CurrentSample = Math.Min(player.CurrentSample + player.BufferSize, player.SamplesCount);
	}

	internal static long PlayerGetSamplesCount(int Instance)
	{
		long result = Host.Get<Player>(Instance).SamplesCount;
		return result;
	}

	internal static void PlayerSetSample(int Instance, long AValue)
	{
		Host.Get<Player>(Instance).CurrentSample = AValue;
	}

	internal static long PlayerGetCurrentSample(int Instance)
	{
		long result = Host.Get<Player>(Instance).CurrentSample;
		return result;
	}

	// TSLSignalGen

	internal static double SignalGenGetAsymmetry(int Instance)
	{
		double result = Host.Get<SignalGen>(Instance).Asymmetry;
		return result;
	}

	internal static void SignalGenSetAsymmetry(int Instance, double AValue)
	{
		Host.Get<SignalGen>(Instance).Asymmetry = AValue;
	}

	internal static double SignalGenGetOffset(int Instance)
	{
		double result = Host.Get<SignalGen>(Instance).Offset;
		return result;
	}

	internal static void SignalGenSetOffset(int Instance, double AValue)
	{
		Host.Get<SignalGen>(Instance).Offset = AValue;
	}

	internal static double SignalGenGetFrequency(int Instance)
	{
		double result = Host.Get<SignalGen>(Instance).Frequency;
		return result;
	}

	internal static void SignalGenSetFrequency(int Instance, double AValue)
	{
		Host.Get<SignalGen>(Instance).Frequency = AValue;
	}

	internal static double SignalGenGetAmplitude(int Instance)
	{
		double result = Host.Get<SignalGen>(Instance).Amplitude;
		return result;
	}

	internal static void SignalGenSetAmplitude(int Instance, double AValue)
	{
		Host.Get<SignalGen>(Instance).Amplitude = AValue;
	}

	internal static double SignalGenGetPhase(int Instance)
	{
		double result = Host.Get<SignalGen>(Instance).Phase;
		return result;
	}

	internal static void SignalGenSetPhase(int Instance, double AValue)
	{
		SignalGen generator = Host.Get<SignalGen>(Instance);
		generator.Phase = AValue;
		generator.IntPhase = AValue;
	}

	internal static double SignalGenGetIntPhase(int Instance)
	{
		double result = Host.Get<SignalGen>(Instance).IntPhase;
		return result;
	}

	// TSLSnapshot and TSLSimpleFilter

	internal static void SnapshotTakeSnapshot(int Instance)
	{
		Host.Get<Snapshot>(Instance).Taken++;
	}

	internal static double SimpleFilterGetTap(int Instance, int Index)
	{
		double result = Host.Get<SimpleFilter>(Instance).Taps[Index];
		return result;
	}

	// TSLGenericComplex and TSLGenericInt

	internal static void WriteBufferProxy(int Instance, TSLUniVCBufferProxy* proxy)
	{
		Host.Get<Generic>(Instance).Write(proxy);
	}
}
