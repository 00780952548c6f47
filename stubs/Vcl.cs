/*
 * Stand-in for the VCL runtime assembly. Its designer bases wrap the framework's own designers and
 * count, in Access.OpenDesigners, the designers built and not yet disposed, as the runtime holds a
 * native designer for each; VCL_SetMethodProperty sets an event of a component in the native
 * library stand-in's table.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace Vcl
{
	public class VclControlDesigner : ControlDesigner
	{
		public VclControlDesigner()
		{
			Native.Access.OpenDesigners++;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Native.Access.OpenDesigners--;
			base.Dispose(disposing);
		}
	}

	public class VclComponentDesigner : ComponentDesigner
	{
		public VclComponentDesigner()
		{
			Native.Access.OpenDesigners++;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Native.Access.OpenDesigners--;
			base.Dispose(disposing);
		}
	}

	public class VclPropertyEditor : UITypeEditor
	{
		public VclPropertyEditor()
		{
			Native.Access.OpenDesigners++;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				Native.Access.OpenDesigners--;
		}
	}
}
namespace Vcl.Native
{
	public static class Access
	{
		public static int OpenDesigners;

		/// <summary>
		/// Points the event aEventName of the component with handle aHandle at the method whose
		/// code and data are given; code and data 0 clear it.
		/// </summary>
		public static void VCL_SetMethodProperty(int aHandle, string aEventName, int code, int data)
		{
			NativeLibrary.Component component = NativeLibrary.Host.Get<NativeLibrary.Component>(aHandle);
			if (code == 0 && data == 0)
				component.Events.Remove(aEventName);
			else
				component.Events[aEventName] = new[] { code, data };
		}
	}
}
