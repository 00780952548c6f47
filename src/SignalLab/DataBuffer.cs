/*
 * Sample buffers that the generic components send to the native side. Each buffer keeps a
 * TSLUniVCBufferProxy and its samples in one block of unmanaged memory, so the pointer that
 * GetProxy returns stays put while the buffer lives; the block is freed when it is finalized.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab.Native;

namespace Ixvotix.SignalLab.Native
{
	/// <summary>
	/// The native view of a buffer: where its samples start and how many there are.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct TSLUniVCBufferProxy
	{
		public void* Data;
		public int Count;
	}
}
namespace Ixvotix.SignalLab
{
	public unsafe class DataBuffer
	{
		private TSLUniVCBufferProxy* _m_Proxy;

		protected DataBuffer(int ACount, int ASampleSize)
		{
			_m_Proxy = (TSLUniVCBufferProxy*)Marshal.AllocHGlobal(sizeof(TSLUniVCBufferProxy) + ACount * ASampleSize);
			_m_Proxy->Data = _m_Proxy + 1;
			_m_Proxy->Count = ACount;
		}

		~DataBuffer()
		{
			Marshal.FreeHGlobal((IntPtr)_m_Proxy);
		}

		public TSLUniVCBufferProxy* GetProxy()
		{
			TSLUniVCBufferProxy* result = _m_Proxy;
			return result;
		}
	}

	public unsafe class ComplexBuffer : DataBuffer
	{
		public ComplexBuffer(int ACount)
			: base(ACount, sizeof(Complex))
		{
		}

		public Complex this[int Index]
		{
			get
			{
				Complex result = ((Complex*)GetProxy()->Data)[Index];
				return result;
			}
			set
			{
				((Complex*)GetProxy()->Data)[Index] = value;
			}
		}
	}

	public unsafe class IntegerBuffer : DataBuffer
	{
		public IntegerBuffer(int ACount)
			: base(ACount, sizeof(int))
		{
		}

		public int this[int Index]
		{
			get
			{
				int result = ((int*)GetProxy()->Data)[Index];
				return result;
			}
			set
			{
				((int*)GetProxy()->Data)[Index] = value;
			}
		}
	}
}
