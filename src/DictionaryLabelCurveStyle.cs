/*
 * Wraps the native AecbDictLabelCurveStyle dictionary and adds no members of its own beyond a
 * typed pointer accessor and the constructor.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Building.DatabaseServices
{
	[Wrapper("AecbDictLabelCurveStyle")]
	public class DictionaryLabelCurveStyle : Dictionary
	{
		internal unsafe AecbDictLabelCurveStyle* GetImpObj()
		{
			void* pointer = base.UnmanagedObject.ToPointer();
			// Keeps the wrapper reachable until its pointer has been read.
			GC.KeepAlive(this);
			return (AecbDictLabelCurveStyle*)pointer;
		}

		protected internal DictionaryLabelCurveStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
