/*
 * Plays the host's part: loads the library, adds a biquad filter, a signal generator and a generic
 * complex component to the native library's table, and prints what comes back through the wrappers.
 */
using System;
using System.Numerics;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.Native;
using NativeLibrary;

static class Program
{
	static void Main()
	{
		Console.WriteLine("Library handle: {0}", TSLBiQuadIir._LoagVCLLibrary_());

		// Host.Add returns the component's 1-based position in the table, and that number is the
		// Instance that every wrapper call below passes on.
		int filter = Host.Add(new ItemList<BiQuad>());
		// BeginUpdate and EndUpdate bracket the two sections. Each Add gives one section, whose B
		// and A coefficients the loop then reads back by section and by tap index 0 to 2.
		TSLBiQuads.BeginUpdate(filter);
		TSLBiQuads.Add(filter, 0.2, 0.4, 0.2, 1, -0.5, 0.25);
		TSLBiQuads.Add(filter, 1, -2, 1, 1, -1.8, 0.81);
		TSLBiQuads.EndUpdate(filter);
		for (int section = 0; section < TSLBiQuads.GetCount(filter); section++)
			Console.WriteLine("Section {0}: B = {1}, {2}, {3}; A = {4}, {5}, {6}", section,
				TSLBiQuads.GetBItem(filter, section, 0), TSLBiQuads.GetBItem(filter, section, 1), TSLBiQuads.GetBItem(filter, section, 2),
				TSLBiQuads.GetAItem(filter, section, 0), TSLBiQuads.GetAItem(filter, section, 1), TSLBiQuads.GetAItem(filter, section, 2));

		int generator = Host.Add(new SignalGen());
		TSLSignalGen.SetFrequency(generator, 440);
		TSLSignalGen.SetAmplitude(generator, 0.5);
		Console.WriteLine("Generator: frequency {0}, amplitude {1}", TSLSignalGen.GetFrequency(generator), TSLSignalGen.GetAmplitude(generator));

		Generic<Complex> component = new Generic<Complex>();
		int generic = Host.Add(component);
		ComplexGenerateEvent generate = (Sender, Args) =>
		{
			for (int i = 0; i < 4; i++)
				Args.OutBuffer[i] = new Complex(i, -i);
			Args.Populated = true;
		};
		ComplexGenerateEventArgs generated = new ComplexGenerateEventArgs(new ComplexBuffer(4), false, false);
		// The handler is run here by hand, not from native code. The buffer therefore already
		// holds (0, 0), (1, -1), (2, -2) and (3, -3) when SendData sends it, and Sent should print
		// those four values.
		generate(null, generated);
		TSLGenericComplex.SendData(generic, generated.OutBuffer);
		Console.WriteLine("Sent: {0}", string.Join(", ", component.Sent));
	}
}
