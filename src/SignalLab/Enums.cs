namespace Ixvotix.SignalLab
{
/// <exclude/>
public enum ComplexApplyOperation { Add, Subtract, SubtractConst, Multiply, Divide, DivideConst };
/// <exclude/>
public enum IntApplyOperation { Add, Subtract, SubtractConst, Multiply, Divide, DivideConst, And, Or, Xor, LShift, RShift };
/// <exclude/>
public enum RealApplyOperation { Add, Subtract, SubtractConst, Multiply, Divide, DivideConst };
/// <exclude/>
public enum LdBMode { Power, Amplitude };
/// <exclude/>
public enum PlayerMode { Stop, Repeat, Zero  };
/// <exclude/>
public enum SignalType { Tone, Triangle, Square, Dc, Jaehne, SawToothUp, SawToothDown };
/// <exclude/>
public delegate void IntegerGenerateEvent(object Sender, IntegerGenerateEventArgs Args);
/// <exclude/>
public delegate void IntegerProcessDataEvent(object Sender, IntegerProcessDataEventArgs Args);
/// <exclude/>
public delegate void ComplexGenerateEvent(object Sender, ComplexGenerateEventArgs Args);
/// <exclude/>
public delegate void ComplexProcessDataEvent(object Sender, ComplexProcessDataEventArgs Args);
}
