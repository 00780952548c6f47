/*
 * Checks that the component wrappers reach the matching component in the native table. Each test
 * adds a component with Host.Add, drives it through the TSL* wrappers by the returned handle, and
 * compares what comes back with values it set directly on the object. All tests share one table,
 * so the handle a test gets depends on what was added before it.
 */
using Ixvotix.SignalLab.Native;
using NativeLibrary;
using Xunit;

public class ComponentTests
{
	[Fact]
	public void NoiseStatsMaskBits()
	{
		int handle = Host.Add(new NoiseStats());
		TSLNoiseStats.SetMaskBool(handle, 3, true);
		TSLNoiseStats.SetMaskBool(handle, 5, true);
		// Setting bit 5 to false after setting it true must overwrite it, while bit 4 is never set
		// and must still read false.
		TSLNoiseStats.SetMaskBool(handle, 5, false);
		Assert.True(TSLNoiseStats.GetMaskBool(handle, 3));
		Assert.False(TSLNoiseStats.GetMaskBool(handle, 4));
		Assert.False(TSLNoiseStats.GetMaskBool(handle, 5));
	}

	[Fact]
	public void HarmonicBinResults()
	{
		HarmonicBinResults results = new HarmonicBinResults { HarmonicBins = new uint[] { 10, 20, 30 }, FundBinFractional = 10.25, FundBin = 10 };
		int handle = Host.Add(results);
		// GetNumHarmonics is the array's length, 3, and GetHarmonicBin indexes from 0, so index 1
		// gives the second bin, 20.
		Assert.Equal(3, TSLHarmonicBinResults.GetNumHarmonics(handle));
		Assert.Equal(20u, TSLHarmonicBinResults.GetHarmonicBin(handle, 1));
		Assert.Equal(30u, TSLHarmonicBinResults.GetHarmonicBin(handle, 2));
		Assert.Equal(10.25, TSLHarmonicBinResults.GetVC_FundBinFractional(handle));
		Assert.Equal(10u, TSLHarmonicBinResults.GetVC_FundBin(handle));
	}

	[Fact]
	public void NoiseStatResults()
	{
		NoiseStatResults results = new NoiseStatResults
		{
			Harmonics = new double[] { -3, -60, -75 }, DataMean = 1, DCDataOffset = 2, AvgNoise = 3, IntNoiseFloor = 4,
			SFDRBin = 5, SFDR = 6, ENOB = 7, SINAD = 8, THD = 9, SNR = 10, Fundamental = 11
		};
		int handle = Host.Add(results);
		// Harmonic indices 1 and 2 are read back. Each other getter reads a field holding a
		// distinct number, so a getter wired to the wrong field shows up as a wrong value.
		Assert.Equal(-60, TSLNoiseStatResults.GetHarmonic(handle, 1));
		Assert.Equal(-75, TSLNoiseStatResults.GetHarmonic(handle, 2));
		Assert.Equal(1, TSLNoiseStatResults.GetVC_DataMean(handle));
		Assert.Equal(2, TSLNoiseStatResults.GetVC_DCDataOffset(handle));
		Assert.Equal(3, TSLNoiseStatResults.GetVC_AvgNoise(handle));
		Assert.Equal(4, TSLNoiseStatResults.GetVC_IntNoiseFloor(handle));
		Assert.Equal(5u, TSLNoiseStatResults.GetVC_SFDRBin(handle));
		Assert.Equal(6, TSLNoiseStatResults.GetVC_SFDR(handle));
		Assert.Equal(7, TSLNoiseStatResults.GetVC_ENOB(handle));
		Assert.Equal(8, TSLNoiseStatResults.GetVC_SINAD(handle));
		Assert.Equal(9, TSLNoiseStatResults.GetVC_THD(handle));
		Assert.Equal(10, TSLNoiseStatResults.GetVC_SNR(handle));
		Assert.Equal(11, TSLNoiseStatResults.GetVC_Fundamental(handle));
	}

	[Fact]
	public void SignalGeneratorParameters()
	{
		// IntPhase starts at 7 so the test can show that the four setters leave it alone and only
		// SetPhase moves it, to 1.5.
		SignalGen generator = new SignalGen { IntPhase = 7 };
		int handle = Host.Add(generator);
		TSLSignalGen.SetAsymmetry(handle, 0.25);
		TSLSignalGen.SetOffset(handle, -1);
		TSLSignalGen.SetFrequency(handle, 440);
		TSLSignalGen.SetAmplitude(handle, 2);
		Assert.Equal(7, TSLSignalGen.GetIntPhase(handle));
		TSLSignalGen.SetPhase(handle, 1.5);
		Assert.Equal(0.25, TSLSignalGen.GetAsymmetry(handle));
		Assert.Equal(-1, TSLSignalGen.GetOffset(handle));
		Assert.Equal(440, TSLSignalGen.GetFrequency(handle));
		Assert.Equal(2, TSLSignalGen.GetAmplitude(handle));
		Assert.Equal(1.5, TSLSignalGen.GetPhase(handle));
		Assert.Equal(1.5, TSLSignalGen.GetIntPhase(handle));
	}

	[Fact]
	public void PlayerSeeksAndPumpsUpToTheEnd()
	{
		int handle = Host.Add(new Player { SamplesCount = 10, BufferSize = 4 });
		Assert.Equal(10, TSLPlayer.GetSamplesCount(handle));
		TSLPlayer.SetSample(handle, 3);
		Assert.Equal(3, TSLPlayer.GetCurrentSample(handle));
		// Pump advances by BufferSize but stops at SamplesCount: 3 + 4 gives 7, then 7 + 4 = 11 is
		// capped at 10.
		TSLPlayer.Pump(handle);
		Assert.Equal(7, TSLPlayer.GetCurrentSample(handle));
		TSLPlayer.Pump(handle);
		Assert.Equal(10, TSLPlayer.GetCurrentSample(handle));
	}

	[Fact]
	public void SnapshotFilterTapsAndLoggerCount()
	{
		Snapshot snapshot = new Snapshot();
		int snapshotHandle = Host.Add(snapshot);
		TSLSnapshot.TakeSnapshot(snapshotHandle);
		TSLSnapshot.TakeSnapshot(snapshotHandle);
		Assert.Equal(2, snapshot.Taken);

		int filterHandle = Host.Add(new SimpleFilter { Taps = new[] { 0.25, 0.5, 0.125 } });
		Assert.Equal(0.5, TSLSimpleFilter.GetTap(filterHandle, 1));
		Assert.Equal(0.125, TSLSimpleFilter.GetTap(filterHandle, 2));

		// 5000000000 is above int.MaxValue, so this checks that the logged count comes back as a
		// full 64-bit long.
		int loggerHandle = Host.Add(new Logger { Logged = 5000000000L });
		Assert.Equal(5000000000L, TSLLogger.GetVC_Logged(loggerHandle));
	}
}
