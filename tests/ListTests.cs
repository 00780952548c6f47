/*
 * Drives the static list wrappers TSLBiQuads, TSLReals, TSLDualReals and TSLBinMask against an
 * ItemList registered with Host. Each test follows the same order: BeginUpdate, several Adds,
 * EndUpdate, then reads and writes, resizing where the wrapper offers it, and finally Clear.
 * UpdateCount must be 1 inside the bracket and 0 after it.
 */
using Ixvotix.SignalLab.Native;
using NativeLibrary;
using Xunit;

public class ListTests
{
	[Fact]
	public void BiQuadSections()
	{
		ItemList<BiQuad> list = new ItemList<BiQuad>();
		int handle = Host.Add(list);
		TSLBiQuads.BeginUpdate(handle);
		// The first three arguments fill B and the last three fill A, as the arrays asserted below
		// show.
		TSLBiQuads.Add(handle, 1, 2, 3, 4, 5, 6);
		TSLBiQuads.Add(handle, 7, 8, 9, 10, 11, 12);
		Assert.Equal(1, list.UpdateCount);
		TSLBiQuads.EndUpdate(handle);
		Assert.Equal(0, list.UpdateCount);
		Assert.Equal(2, TSLBiQuads.GetCount(handle));
		// Section 1 holds B = (7, 8, 9) and A = (10, 11, 12), so B index 2 is 9 and A index 0 is
		// 10.
		Assert.Equal(9, TSLBiQuads.GetBItem(handle, 1, 2));
		Assert.Equal(10, TSLBiQuads.GetAItem(handle, 1, 0));
		TSLBiQuads.SetBItem(handle, 0, 1, 20);
		TSLBiQuads.SetAItem(handle, 0, 2, 30);
		Assert.Equal(new double[] { 1, 20, 3 }, list.Items[0].B);
		Assert.Equal(new double[] { 4, 5, 30 }, list.Items[0].A);
		// Growing to 3 adds a section filled with zeros. Shrinking to 1 then drops the two
		// trailing sections.
		TSLBiQuads.SetCount(handle, 3);
		Assert.Equal(0, TSLBiQuads.GetAItem(handle, 2, 1));
		TSLBiQuads.SetCount(handle, 1);
		Assert.Equal(1, TSLBiQuads.GetCount(handle));
		TSLBiQuads.Clear(handle);
		Assert.Equal(0, TSLBiQuads.GetCount(handle));
	}

	[Fact]
	public void Reals()
	{
		ItemList<double> list = new ItemList<double>();
		int handle = Host.Add(list);
		TSLReals.BeginUpdate(handle);
		TSLReals.Add(handle, 0.5);
		TSLReals.Add(handle, 1.5);
		TSLReals.Add(handle, 2.5);
		Assert.Equal(1, list.UpdateCount);
		TSLReals.EndUpdate(handle);
		Assert.Equal(0, list.UpdateCount);
		// Overwrites index 1 in place; the count stays at 3.
		TSLReals.SetValue(handle, 1, -1);
		Assert.Equal(3, TSLReals.GetCount(handle));
		Assert.Equal(-1, TSLReals.GetValue(handle, 1));
		Assert.Equal(2.5, TSLReals.GetValue(handle, 2));
		TSLReals.Clear(handle);
		Assert.Equal(0, TSLReals.GetCount(handle));
	}

	[Fact]
	public void DualReals()
	{
		ItemList<DualReal> list = new ItemList<DualReal>();
		int handle = Host.Add(list);
		TSLDualReals.BeginUpdate(handle);
		TSLDualReals.Add(handle, 1, 2);
		TSLDualReals.Add(handle, 3, 4);
		Assert.Equal(1, list.UpdateCount);
		TSLDualReals.EndUpdate(handle);
		Assert.Equal(0, list.UpdateCount);
		Assert.Equal(3, TSLDualReals.GetAItem(handle, 1));
		Assert.Equal(4, TSLDualReals.GetBItem(handle, 1));
		TSLDualReals.SetAItem(handle, 0, 10);
		TSLDualReals.SetBItem(handle, 0, 20);
		Assert.Equal(10, list.Items[0].A);
		Assert.Equal(20, list.Items[0].B);
		// New DualReal items start at zero. Shrinking back to 1 keeps item 0 with its A of 10.
		TSLDualReals.SetCount(handle, 3);
		Assert.Equal(3, TSLDualReals.GetCount(handle));
		Assert.Equal(0, TSLDualReals.GetBItem(handle, 2));
		TSLDualReals.SetCount(handle, 1);
		Assert.Equal(10, TSLDualReals.GetAItem(handle, 0));
		TSLDualReals.Clear(handle);
		Assert.Equal(0, TSLDualReals.GetCount(handle));
	}

	[Fact]
	public void BinMask()
	{
		ItemList<int> list = new ItemList<int>();
		int handle = Host.Add(list);
		TSLBinMask.BeginUpdate(handle);
		TSLBinMask.Add(handle, 4);
		TSLBinMask.Add(handle, 8);
		TSLBinMask.Add(handle, 15);
		Assert.Equal(1, list.UpdateCount);
		TSLBinMask.EndUpdate(handle);
		Assert.Equal(0, list.UpdateCount);
		// Replaces 4 with 5 at index 0 and leaves 8 and 15 as they were.
		TSLBinMask.SetValue(handle, 0, 5);
		Assert.Equal(3, TSLBinMask.GetCount(handle));
		Assert.Equal(5, TSLBinMask.GetValue(handle, 0));
		Assert.Equal(15, TSLBinMask.GetValue(handle, 2));
		TSLBinMask.Clear(handle);
		Assert.Equal(0, TSLBinMask.GetCount(handle));
	}
}
