/*
 * Runs a generate handler and then a process handler on event args built by hand, for complex and
 * for integer samples. Each output buffer is sent to a Generic<T> component through the native
 * SendData wrapper. The process step takes the generate step's OutBuffer as its InBuffer, which
 * chains the two stages. The second assertion in each test shows that component.Sent holds only
 * the latest delivery and does not append to the earlier one.
 */
using System.Numerics;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.Native;
using NativeLibrary;
using Xunit;

public class SendDataTests
{
	[Fact]
	public void ComplexDataFromGenerateAndProcessHandlersReachesTheComponent()
	{
		Generic<Complex> component = new Generic<Complex>();
		int handle = Host.Add(component);
		ComplexGenerateEvent generate = (Sender, Args) =>
		{
			for (int i = 0; i < 3; i++)
				Args.OutBuffer[i] = new Complex(i, -i);
			Args.Populated = true;
		};
		ComplexGenerateEventArgs generated = new ComplexGenerateEventArgs(new ComplexBuffer(3), false, false);
		generate(this, generated);
		Assert.True(generated.Populated);
		TSLGenericComplex.SendData(handle, generated.OutBuffer);
		Assert.Equal(new[] { new Complex(0, 0), new Complex(1, -1), new Complex(2, -2) }, component.Sent);

		ComplexProcessDataEvent process = (Sender, Args) =>
		{
			for (int i = 0; i < 3; i++)
				Args.OutBuffer[i] = Args.InBuffer[i] * 2;
			Args.SendOutputData = true;
		};
		// The generated buffer is passed in as input, so this stage reads 0, 1-1i and 2-2i.
		ComplexProcessDataEventArgs processed = new ComplexProcessDataEventArgs(generated.OutBuffer, new ComplexBuffer(3), false);
		process(this, processed);
		Assert.True(processed.SendOutputData);
		TSLGenericComplex.SendData(handle, processed.OutBuffer);
		Assert.Equal(new[] { new Complex(0, 0), new Complex(2, -2), new Complex(4, -4) }, component.Sent);
	}

	[Fact]
	public void IntegerDataFromGenerateAndProcessHandlersReachesTheComponent()
	{
		Generic<int> component = new Generic<int>();
		int handle = Host.Add(component);
		IntegerGenerateEvent generate = (Sender, Args) =>
		{
			for (int i = 0; i < 4; i++)
				Args.OutBuffer[i] = i * 10;
			Args.Populated = true;
			Args.Finished = true;
		};
		IntegerGenerateEventArgs generated = new IntegerGenerateEventArgs(new IntegerBuffer(4), false, false);
		generate(this, generated);
		Assert.True(generated.Finished);
		TSLGenericInt.SendData(handle, generated.OutBuffer);
		Assert.Equal(new[] { 0, 10, 20, 30 }, component.Sent);

		IntegerProcessDataEvent process = (Sender, Args) =>
		{
			for (int i = 0; i < 4; i++)
				Args.OutBuffer[i] = Args.InBuffer[i] + 1;
			Args.SendOutputData = true;
		};
		IntegerProcessDataEventArgs processed = new IntegerProcessDataEventArgs(generated.OutBuffer, new IntegerBuffer(4), false);
		process(this, processed);
		// SendOutputData is set but never checked here; the test calls SendData directly either
		// way.
		TSLGenericInt.SendData(handle, processed.OutBuffer);
		Assert.Equal(new[] { 1, 11, 21, 31 }, component.Sent);
	}
}
