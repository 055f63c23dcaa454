/*
 * Pairs an object id with a node id as a value type. Two instances are compared field by field
 * through the == and != operators.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    public struct ReferenceNodeInformation
    {
        public ObjectId RefObjectId;

        public uint NodeId;

        public ReferenceNodeInformation(ObjectId oId, uint nodeId)
        {
            RefObjectId = oId;
            NodeId = nodeId;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ReferenceNodeInformation info1, ReferenceNodeInformation info2)
        {
            // Two instances are equal only when both fields match. The same RefObjectId with
            // NodeId 3 and NodeId 4 compares unequal.
            if (info1.RefObjectId == info2.RefObjectId && info1.NodeId == info2.NodeId)
            {
                return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ReferenceNodeInformation info1, ReferenceNodeInformation info2)
        {
            // Exact negation of ==, written out with the same two-field test.
            if (info1.RefObjectId == info2.RefObjectId && info1.NodeId == info2.NodeId)
            {
                return false;
            }
            return true;
        }
    }
}
