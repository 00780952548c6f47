/*
 * Checks library loading through reflection and designer start-up through the counters in Host and
 * Access.
 */
using System;
using System.Reflection;
using Ixvotix.Design.SignalLab;
using Ixvotix.SignalLab.Native;
using NativeLibrary;
using Vcl.Native;
using Xunit;

public class LoadAndDesignTests
{
	[Fact]
	public void EveryLoaderLoadsTheOneLibrary()
	{
		int loaders = 0;
		foreach (Type type in typeof(TSLAbs).Assembly.GetTypes())
		{
			// Finds every type in the TSLAbs assembly that has a _LoagVCLLibrary_ method and
			// invokes it statically.
			MethodInfo loader = type.GetMethod("_LoagVCLLibrary_");
			if (loader == null)
				continue;
			object handle = loader.Invoke(null, null);
			Assert.NotEqual(0, Host.Library);
			// A null return passes. Any other return value must equal the single Host.Library
			// handle.
			Assert.Equal(Host.Library, (int)(handle ?? Host.Library));
			loaders++;
		}
		Assert.Equal(60, loaders);
	}

	[Fact]
	public void DesignersInitializeTheDesignLibraryAndStayOpen()
	{
		int initializations = Host.DesignInitializations;
		int open = Access.OpenDesigners;
		new LocalControlDesigner();
		new LocalComponentDesigner();
		new LocalPropertyEditor();
		Assert.Equal(initializations + 3, Host.DesignInitializations);
		Assert.Equal(open + 3, Access.OpenDesigners);
	}

	[Fact]
	public void DesignersDisposeTheirBaseWhenTheDesignLibraryFails()
	{
		int open = Access.OpenDesigners;
		// This flag makes design initialisation throw DllNotFoundException. The finally block
		// resets it so later tests can still load the library.
		Host.DesignLibraryMissing = true;
		try
		{
			Assert.Throws<DllNotFoundException>(() => new LocalControlDesigner());
			Assert.Throws<DllNotFoundException>(() => new LocalComponentDesigner());
			Assert.Throws<DllNotFoundException>(() => new LocalPropertyEditor());
		}
		finally
		{
			Host.DesignLibraryMissing = false;
		}
		// No designer stays open after a failed start, so each one must dispose its base before
		// the exception escapes.
		Assert.Equal(open, Access.OpenDesigners);
	}
}
