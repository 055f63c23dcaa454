using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbConnectionComponentMember")]
    public class ConnectionComponentMember :
      Autodesk.Aec.DatabaseServices.ConnectionComponent
    {
        /// <summary>
        /// KeepAlive holds the wrapper until the pointer is read, so finalization cannot free the
        /// native object mid-call.
        /// </summary>
        unsafe internal AecbConnectionComponentMember* GetImpObj()
        {
            void* impObj = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecbConnectionComponentMember*)impObj;
        }

        protected internal ConnectionComponentMember(IntPtr unmanagedPointer,
                                                 bool autoDelete) :
          base(unmanagedPointer, autoDelete) { }

        [Category("General")]
        unsafe public int Id
        {
            get
            {
                // Each native call is followed by KeepAlive so the wrapper outlives the use of its
                // native pointer.
                int id = global::Module1.awv(GetImpObj());
                GC.KeepAlive(this);
                return id;
            }
        }

        unsafe public bool IsLinkedTo(int id)
        {
            bool islinked = global::Module1.awq(GetImpObj(), id);
            GC.KeepAlive(this);
            return islinked;
        }


        [Category("General")]
        unsafe public bool IsCurveConnector
        {
            get
            {
                bool isconnector = global::Module1.awo(GetImpObj());
                GC.KeepAlive(this);
                return isconnector;
            }
        }

        [Category("General")]
        unsafe public int NodeId
        {
            get
            {
                int nodeid = (int)global::Module1.awm(GetImpObj());
                GC.KeepAlive(this);
                return nodeid;
            }
        }

        [Category("Geometry")]
        unsafe public virtual Curve3dCollection BaseCurves
        {
            get
            {
                // Returns null, not an empty collection, when the member has no base curves.
                Curve3dCollection curves = null;
                int numcurves = global::Module1.awk(GetImpObj());
                if (numcurves > 0)
                {
                    curves = new Curve3dCollection();
                    for (int i = 0; i < numcurves; i++)
                    {
                        AecbConnectionComponentMember* pCCM = GetImpObj();
                        void* nc = (void*)global::Module1.awj(pCCM, i);
                        IntPtr curvePtr = new IntPtr(nc);
                        // Each curve wrapper is created with autoDelete set, so the wrapper owns
                        // and deletes the native curve.
                        curves.Add(Curve3d.Create(curvePtr, true));
                    }
                }
                GC.KeepAlive(this);
                return curves;
            }
        }
    }

    public sealed partial class ConnectionComponentMemberCollection :
      System.Collections.IList
    {
        /// <summary>
        /// The collection holds only this reference, and its members are read through it on each
        /// access.
        /// </summary>
        Member m_pReference;

        internal ConnectionComponentMemberCollection(Member pRef)
        {
            m_pReference = pRef;
        }


        public void CopyTo(
          ConnectionComponentMember[] array,
          int start)
        {
            ((System.Collections.ICollection)this).CopyTo(array, start);
        }
        void System.Collections.ICollection.CopyTo(
          System.Array array,
          int index)
        {
            if (array == null)
            {
                throw new System.ArgumentNullException("array");
            }
            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException("index");
            }
            // Needs a one-dimensional array with room for all elements from index on; an empty
            // collection still needs index to be inside the array.
            if (array.Rank == 1 && index < array.Length && (this.Count + index) <= array.Length)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    ((System.Collections.IList)array)[i + index] = this[i];
                }
                GC.KeepAlive(this);
            }
            else
            {
                throw new ArgumentException("Error in array bounds");
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                // No synchronization object is offered, so callers must lock on something else.
                return null;
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        int System.Collections.IList.Add(Object value)
        {
            this.Add((ConnectionComponentMember)value);
            // Returns the count after adding, not the index of the new element as IList usually
            // does.
            return this.Count;
        }

        bool System.Collections.IList.Contains(Object value)
        {
            return ((System.Collections.IList)this).
              Contains((ConnectionComponentMember)value);
        }

        int System.Collections.IList.IndexOf(Object value)
        {
            return ((System.Collections.IList)this)
              .IndexOf((ConnectionComponentMember)value);
        }

        void System.Collections.IList.Insert(int index, Object value)
        {
            ((System.Collections.IList)this).Insert(
              index, (ConnectionComponentMember)value);
        }

        void System.Collections.IList.Remove(Object value)
        {
            this.Remove((ConnectionComponentMember)value);
        }

        void System.Collections.IList.RemoveAt(int index)
        {
            // Removal by position is not supported and always throws.
            throw new System.InvalidOperationException();
        }

        Object System.Collections.IList.this[int index]
        {
            get
            {
                return (this[index]);
            }
            set
            {
                ((System.Collections.IList)this)[index] = (ConnectionComponentMember)value;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new ConnectionComponentMemberCollectionEnumerator(this);
        }
    }
}
