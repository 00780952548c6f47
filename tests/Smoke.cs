using Xunit;
using Ixvotix.SignalLab.Native;
public class Smoke
{
	[Fact]
	public void Loads()
	{
		Assert.NotEqual(0, TSLAbs._LoagVCLLibrary_());
		new Ixvotix.Design.SignalLab.LocalControlDesigner();
	}
}
