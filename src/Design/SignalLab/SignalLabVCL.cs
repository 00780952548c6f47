/*
 * Connects a set of signal-processing components to the Module1 class through thin static calls.
 * Three designer classes run Module1.InitializeDesignLibrary in their constructors, and they
 * dispose their base object if that call throws. Event-argument classes carry integer or complex
 * buffers, plus flags, between the code that raises an event and its handler. The wrappers in the
 * Native namespace keep no state of their own: each call forwards an int Instance and its values
 * to Module1. The internal four-byte structs route every copy and release through Module1 by
 * pointer.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[assembly: AssemblyTitle("SignalLabVCL")]
[assembly: AssemblyVersion("4.5.0.0")]
[assembly: AssemblyProduct("SignalLabVCL")]

namespace Ixvotix.Design.SignalLab
{
  /// <summary>
  /// Control designer that runs the shared design-library setup before it can be used.
  /// LocalComponentDesigner and LocalPropertyEditor repeat the same constructor pattern.
  /// </summary>
  public class LocalControlDesigner : Vcl.VclControlDesigner
  {
    public LocalControlDesigner()
    {
      // This flag is set only after the setup call returns, so the finally block can tell a normal
      // exit from an exception thrown inside InitializeDesignLibrary.
      bool initialized = false;
      try
      {
        // The base VclControlDesigner constructor has already finished when this runs, so a
        // failure here leaves a built base object that must be torn down.
        Module1.InitializeDesignLibrary();
        initialized = true;
      }
      finally
      {
        // Reached only on the exception path. The exception keeps propagating after the dispose,
        // so the caller never receives the instance. On success this block does nothing.
        if (!initialized)
        {
          // Passing true selects the full dispose path of the base class, so anything the base
          // constructor acquired is released before the object is abandoned.
          base.Dispose(true);
        }
      }
    }
  }
}

namespace Ixvotix.Design.SignalLab
{
  /// <summary>
  /// Component designer with the same guarded setup. If InitializeDesignLibrary throws, the base is
  /// disposed and the exception still reaches whoever created the designer.
  /// </summary>
  public class LocalComponentDesigner : Vcl.VclComponentDesigner
  {
    public LocalComponentDesigner()
    {
      bool initialized = false;
      try
      {
        Module1.InitializeDesignLibrary();
        initialized = true;
      }
      finally
      {
        if (!initialized)
        {
          base.Dispose(true);
        }
      }
    }
  }
}
namespace Ixvotix.Design.SignalLab {

/// <summary>
/// Property editor with the same guarded setup: the base is disposed only when
/// InitializeDesignLibrary throws.
/// </summary>
public class LocalPropertyEditor : Vcl.VclPropertyEditor
{
  public LocalPropertyEditor()
  {
    bool initialized = false;
    try
    {
      Module1.InitializeDesignLibrary();
      initialized = true;
    }
    finally
    {
      if (!initialized)
      {
        base.Dispose(true);
      }
    }
  }
}



}
namespace Ixvotix.SignalLab {

/// <summary>
/// Carries one processing step to a handler. The input buffer is fixed at construction. The output
/// buffer and SendOutputData have setters, so a handler can swap the output or change the flag, and
/// the raiser reads the result back from this same object.
/// </summary>
public class ComplexProcessDataEventArgs : EventArgs
{
    /// <summary>
    /// Has no setter, so the constructor is the only place it is assigned.
    /// </summary>
    private ComplexBuffer _m_InBuffer;

    private ComplexBuffer _m_OutBuffer;

    private bool _m_SendOutputData;

    public ComplexBuffer InBuffer
    {

        get
        {
            ComplexBuffer result = this._m_InBuffer;
            return result;
        }
    }
    public ComplexBuffer OutBuffer
    {

        get
        {
            ComplexBuffer result = this._m_OutBuffer;
            return result;
        }
        set
        {
            this._m_OutBuffer = value;
        }
    }
    public bool SendOutputData
    {
        // MarshalAs U1 makes the bool cross to unmanaged code as a single byte instead of the
        // default four-byte Win32 BOOL. The setter below uses the same width, so both directions
        // stay consistent.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = this._m_SendOutputData;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._m_SendOutputData = value;
        }
    }
    /// <summary>
    /// Stores the three values as given, without null checks. A null buffer only surfaces when some
    /// consumer dereferences it.
    /// </summary>
    public ComplexProcessDataEventArgs(ComplexBuffer _in_Buffer, ComplexBuffer _out_Buffer, [MarshalAs(UnmanagedType.U1)] bool _a_SendOutputData)
    : base()
    {
        this._m_InBuffer = _in_Buffer;
        this._m_OutBuffer = _out_Buffer;
        this._m_SendOutputData = _a_SendOutputData;
    }


}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Static bridge between a complex-data component, identified by its int Instance, and Module1.
/// </summary>
public class TSLGenericComplex
{
  /// <summary>
  /// Returns nothing and calls InitializeNativeLibrary. Most wrappers further down instead return
  /// the int from LoadNativeLibrary.
  /// </summary>
  public static void _LoagVCLLibrary_()
  {
    Module1.InitializeNativeLibrary();
  }
  /// <summary>
  /// OutBuffer.GetProxy() is evaluated before Module1 is called, so a null OutBuffer throws
  /// NullReferenceException and nothing is written for that Instance.
  /// </summary>
  public unsafe static void SendData(int Instance, ComplexBuffer OutBuffer)
  {
    Module1.WriteBufferProxy(Instance, OutBuffer.GetProxy());
  }
}



}
/// <summary>
/// Opaque four-byte value with sequential layout and no managed fields. Copying or releasing one
/// goes through Module1 by pointer, so this struct never looks at its own bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct ObjectHandle
{
    /// <summary>
    /// Both pointers must point to valid ObjectHandle storage. The method only passes them on.
    /// </summary>
    [SpecialName]
    public static unsafe void CopyFrom(ObjectHandle* target, ObjectHandle* source)
    {
        Module1.CopyObjectHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(ObjectHandle* target)
    {
        Module1.FreeObjectHandle(target);
    }
}
/// <summary>
/// Same four-byte pattern as ObjectHandle, with copy and release routed to the complex-process
/// functions of Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct ComplexProcessHandle
{
    [SpecialName]
    public static unsafe void CopyFrom(ComplexProcessHandle* target, ComplexProcessHandle* source)
    {
        Module1.CopyComplexProcessHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(ComplexProcessHandle* target)
    {
        Module1.FreeComplexProcessHandle(target);
    }
}
namespace Ixvotix.SignalLab {

/// <summary>
/// Carries one generator step. All three members have setters, so a handler can fill or replace
/// OutBuffer and report back through Populated and Finished on the same object.
/// </summary>
public class ComplexGenerateEventArgs : EventArgs
{
    private ComplexBuffer _m_OutBuffer;

    private bool _m_Populated;

    private bool _m_Finished;

    public ComplexBuffer OutBuffer
    {

        get
        {
            ComplexBuffer result = this._m_OutBuffer;
            return result;
        }
        set
        {
            this._m_OutBuffer = value;
        }
    }
    public bool Populated
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = this._m_Populated;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._m_Populated = value;
        }
    }
    public bool Finished
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = this._m_Finished;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._m_Finished = value;
        }
    }
    /// <summary>
    /// The flags start at the values the raiser passes in. A handler that leaves them alone returns
    /// those same values.
    /// </summary>
    public ComplexGenerateEventArgs(ComplexBuffer _out_Buffer, [MarshalAs(UnmanagedType.U1)] bool _a_Populated, [MarshalAs(UnmanagedType.U1)] bool _a_Finished)
    : base()
    {
        this._m_OutBuffer = _out_Buffer;
        this._m_Populated = _a_Populated;
        this._m_Finished = _a_Finished;
    }


}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Exposes only the setup call. It has no SendData, unlike TSLGenericComplex.
/// </summary>
public class TSLGenericComplexGen
{
  public static void _LoagVCLLibrary_()
  {
    Module1.InitializeNativeLibrary();
  }
}



}
/// <summary>
/// Four-byte opaque handle for the complex generator, using the same pointer-based copy and release
/// through Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct ComplexGenerateHandle
{
    [SpecialName]
    public static unsafe void CopyFrom(ComplexGenerateHandle* target, ComplexGenerateHandle* source)
    {
        Module1.CopyComplexGenerateHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(ComplexGenerateHandle* target)
    {
        Module1.FreeComplexGenerateHandle(target);
    }
}
namespace Ixvotix.SignalLab {

/// <summary>
/// IntegerBuffer counterpart of ComplexProcessDataEventArgs, with identical rules: the input is
/// fixed, while the output and the flag can be changed.
/// </summary>
public class IntegerProcessDataEventArgs : EventArgs
{
    private IntegerBuffer _m_InBuffer;

    private IntegerBuffer _m_OutBuffer;

    private bool _m_SendOutputData;

    public IntegerBuffer InBuffer
    {

        get
        {
            IntegerBuffer result = this._m_InBuffer;
            return result;
        }
    }
    public IntegerBuffer OutBuffer
    {

        get
        {
            IntegerBuffer result = this._m_OutBuffer;
            return result;
        }
        set
        {
            this._m_OutBuffer = value;
        }
    }
    public bool SendOutputData
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = this._m_SendOutputData;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._m_SendOutputData = value;
        }
    }
    /// <summary>
    /// Stores the arguments unchecked, exactly like the complex version.
    /// </summary>
    public IntegerProcessDataEventArgs(IntegerBuffer _in_Buffer, IntegerBuffer _out_Buffer, [MarshalAs(UnmanagedType.U1)] bool _a_SendOutputData)
    : base()
    {
        this._m_InBuffer = _in_Buffer;
        this._m_OutBuffer = _out_Buffer;
        this._m_SendOutputData = _a_SendOutputData;
    }


}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Integer counterpart of TSLGenericComplex.
/// </summary>
public class TSLGenericInt
{
  public static void _LoagVCLLibrary_()
  {
    Module1.InitializeNativeLibrary();
  }
  /// <summary>
  /// Uses the same Module1.WriteBufferProxy entry as the complex version; only the proxy source
  /// differs. A null OutBuffer throws before the call.
  /// </summary>
  public unsafe static void SendData(int Instance, IntegerBuffer OutBuffer)
  {
    Module1.WriteBufferProxy(Instance, OutBuffer.GetProxy());
  }
}



}
/// <summary>
/// Four-byte opaque handle for integer processing; copy and release go through Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct IntegerProcessHandle
{
    [SpecialName]
    public static unsafe void CopyFrom(IntegerProcessHandle* target, IntegerProcessHandle* source)
    {
        Module1.CopyIntegerProcessHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(IntegerProcessHandle* target)
    {
        Module1.FreeIntegerProcessHandle(target);
    }
}
namespace Ixvotix.SignalLab {

/// <summary>
/// IntegerBuffer counterpart of ComplexGenerateEventArgs, with the same three read-write members.
/// </summary>
public class IntegerGenerateEventArgs : EventArgs
{
    private IntegerBuffer _m_OutBuffer;

    private bool _m_Populated;

    private bool _m_Finished;

    public IntegerBuffer OutBuffer
    {

        get
        {
            IntegerBuffer result = this._m_OutBuffer;
            return result;
        }
        set
        {
            this._m_OutBuffer = value;
        }
    }
    public bool Populated
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = this._m_Populated;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._m_Populated = value;
        }
    }
    public bool Finished
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = this._m_Finished;
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            this._m_Finished = value;
        }
    }
    public IntegerGenerateEventArgs(IntegerBuffer _out_Buffer, [MarshalAs(UnmanagedType.U1)] bool _a_Populated, [MarshalAs(UnmanagedType.U1)] bool _a_Finished)
    : base()
    {
        this._m_OutBuffer = _out_Buffer;
        this._m_Populated = _a_Populated;
        this._m_Finished = _a_Finished;
    }


}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Exposes only the setup call, like TSLGenericComplexGen.
/// </summary>
public class TSLGenericIntGen
{
  public static void _LoagVCLLibrary_()
  {
    Module1.InitializeNativeLibrary();
  }
}



}
/// <summary>
/// Four-byte opaque handle for the integer generator.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct IntegerGenerateHandle
{
    [SpecialName]
    public static unsafe void CopyFrom(IntegerGenerateHandle* target, IntegerGenerateHandle* source)
    {
        Module1.CopyIntegerGenerateHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(IntegerGenerateHandle* target)
    {
        Module1.FreeIntegerGenerateHandle(target);
    }
}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Each single-method wrapper from here on returns the int from Module1.LoadNativeLibrary
/// unchanged. Any meaning that value has belongs to Module1, and no wrapper checks it.
/// </summary>
public class TSLAbs
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader as TSLAbs.
/// </summary>
public class TSLAdd
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLAddComplex
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader; the returned int is not inspected.
/// </summary>
public class TSLApplyComplexConst
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLApplyIntConst
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLApplyRealConst
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader as the other single-method wrappers.
/// </summary>
public class TSLApplyWindow
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
/// <summary>
/// Four-byte opaque handle whose copy and release go to the real-notify functions of Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct RealNotifyHandle
{
    [SpecialName]
    public static unsafe void CopyFrom(RealNotifyHandle* target, RealNotifyHandle* source)
    {
        Module1.CopyRealNotifyHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(RealNotifyHandle* target)
    {
        Module1.FreeRealNotifyHandle(target);
    }
}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader.
/// </summary>
public class TSLBandPass
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLBandStop
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Static accessors for a list of biquad sections tied to a component Instance. Each method
/// forwards its arguments to the matching Module1 function and returns the result as is. Nothing on
/// this side checks indexes or counts.
/// </summary>
public class TSLBiQuads
{
  public static void Clear(int Instance)
  {
    Module1.BiQuadsClear(Instance);
  }
  /// <summary>
  /// The six coefficients go in the order B0, B1, B2, then A0, A1, A2. All six are doubles, so the
  /// compiler cannot catch a swap between the B and A groups.
  /// </summary>
  public static void Add(int Instance, double B0, double B1, double B2, double A0, double A1, double A2)
  {
    Module1.BiQuadsAdd(Instance, B0, B1, B2, A0, A1, A2);
  }
  /// <summary>
  /// BeginUpdate and EndUpdate are separate calls with no try/finally between them here. A caller
  /// who brackets edits must make sure EndUpdate still runs when an edit in between throws.
  /// </summary>
  public static void BeginUpdate(int Instance)
  {
    Module1.BiQuadsBeginUpdate(Instance);
  }
  public static void EndUpdate(int Instance)
  {
    Module1.BiQuadsEndUpdate(Instance);
  }
  public static int GetCount(int Instance)
  {
    int result = Module1.BiQuadsGetCount(Instance);
    return result;
  }
  /// <summary>
  /// Whatever AValue is, including zero or a negative number, it goes to Module1 as given.
  /// </summary>
  public static void SetCount(int Instance, int AValue)
  {
    Module1.BiQuadsSetCount(Instance, AValue);
  }
  /// <summary>
  /// QuadIndex selects the section and TapIndex the coefficient within it. Both pass through
  /// unchanged, and the B and A getters and setters share this signature.
  /// </summary>
  public static double GetBItem(int Instance, int QuadIndex, int TapIndex)
  {
    double result = Module1.BiQuadsGetBItem(Instance, QuadIndex, TapIndex);
    return result;
  }
  public static void SetBItem(int Instance, int QuadIndex, int TapIndex, double Value)
  {
    Module1.BiQuadsSetBItem(Instance, QuadIndex, TapIndex, Value);
  }
  public static double GetAItem(int Instance, int QuadIndex, int TapIndex)
  {
    double result = Module1.BiQuadsGetAItem(Instance, QuadIndex, TapIndex);
    return result;
  }
  public static void SetAItem(int Instance, int QuadIndex, int TapIndex, double Value)
  {
    Module1.BiQuadsSetAItem(Instance, QuadIndex, TapIndex, Value);
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader.
/// </summary>
public class TSLBiQuadIir
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLCartToPolar
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLCombFilter
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLComplexToReal
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLConjugate
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader.
/// </summary>
public class TSLDct
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLInverseDct
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLDelayLine
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader.
/// </summary>
public class TSLDft
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLInverseDft
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLInverseComplexDft
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLDivide
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLDivideComplex
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same access pattern as TSLBiQuads, but for a flat list of doubles. The same rule applies: call
/// BeginUpdate and EndUpdate as a pair.
/// </summary>
public class TSLReals
{
  public static void Clear(int Instance)
  {
    Module1.RealsClear(Instance);
  }
  public static void Add(int Instance, double Value)
  {
    Module1.RealsAdd(Instance, Value);
  }
  public static void BeginUpdate(int Instance)
  {
    Module1.RealsBeginUpdate(Instance);
  }
  public static void EndUpdate(int Instance)
  {
    Module1.RealsEndUpdate(Instance);
  }
  /// <summary>
  /// Index reaches Module1 unchecked, so any range handling happens there.
  /// </summary>
  public static double GetValue(int Instance, int Index)
  {
    double result = Module1.RealsGetValue(Instance, Index);
    return result;
  }
  public static void SetValue(int Instance, int Index, double Value)
  {
    Module1.RealsSetValue(Instance, Index, Value);
  }
  /// <summary>
  /// Module1 reports the count. Nothing here caches it, so each call asks again.
  /// </summary>
  public static int GetCount(int Instance)
  {
    int result = Module1.RealsGetCount(Instance);
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader.
/// </summary>
public class TSLFir
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Declares no members. Other code can refer to the type, but it offers nothing to call.
/// </summary>
public class TSLFourierComponent
{
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Declares no members, like TSLFourierComponent.
/// </summary>
public class TSLFourierBase
{
}



}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Same pass-through loader.
/// </summary>
public class TSLFourier
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLInverseFourier
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
namespace Ixvotix.SignalLab.Native {

public class TSLInverseComplexFourier
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
/// <summary>
/// Four-byte opaque handle whose copy and release go to the frequency functions of Module1.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct FrequencyHandle
{
    [SpecialName]
    public static unsafe void CopyFrom(FrequencyHandle* target, FrequencyHandle* source)
    {
        Module1.CopyFrequencyHandle(target, source);
    }
    [SpecialName]
    public static unsafe void Release(FrequencyHandle* target)
    {
        Module1.FreeFrequencyHandle(target);
    }
}
namespace Ixvotix.SignalLab.Native {

/// <summary>
/// Last of the loader wrappers. Like the others, it returns the value from LoadNativeLibrary
/// without checks.
/// </summary>
public class TSLGaussGen
{
  public static int _LoagVCLLibrary_()
  {
    int result = Module1.LoadNativeLibrary();
    return result;
  }
}



}
