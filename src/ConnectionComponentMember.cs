/*
 * Wraps a native connection component member and gives a list view of the members held by a Member
 * object. The member wrapper gets each value by passing its native pointer to a Module1 call, then
 * calls GC.KeepAlive so the wrapper, which owns or references that native object, is not collected
 * while the call runs. The collection holds the owning Member and sends Count, indexing, Add,
 * Remove and Clear to native functions on that member's pointer, passing each edit's status to
 * Interop.Check. Items can only be added or removed by reference: positional insert, RemoveAt,
 * Contains, IndexOf and the indexer setter all throw InvalidOperationException.
 */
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
        /// Reads the raw pointer from UnmanagedObject; the KeepAlive stops this wrapper from being
        /// collected before the pointer has been read.
        /// </summary>
        unsafe internal AecbConnectionComponentMember* GetImpObj()
        {
            void* impObj = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecbConnectionComponentMember*)impObj;
        }

        /// <summary>
        /// autoDelete tells the base wrapper whether it deletes the native object; the collection
        /// indexer passes false because the owning member keeps the object.
        /// </summary>
        protected internal ConnectionComponentMember(IntPtr unmanagedPointer,
                                                 bool autoDelete) :
          base(unmanagedPointer, autoDelete) { }

        [Category("General")]
        unsafe public int Id
        {
            get
            {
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

        /// <summary>
        /// Returns null, not an empty collection, when the native count is zero or negative; with a
        /// count of 3 it builds curves for indices 0, 1 and 2 in that order.
        /// </summary>
        [Category("Geometry")]
        unsafe public virtual Curve3dCollection BaseCurves
        {
            get
            {
                Curve3dCollection curves = null;
                int numcurves = global::Module1.awk(GetImpObj());
                if (numcurves > 0)
                {
                    curves = new Curve3dCollection();
                    for (int i = 0; i < numcurves; i++)
                    {
                        // The native pointer is fetched again for every index, and KeepAlive runs
                        // only once after the loop ends.
                        AecbConnectionComponentMember* pCCM = GetImpObj();
                        void* nc = (void*)global::Module1.awj(pCCM, i);
                        IntPtr curvePtr = new IntPtr(nc);
                        // Each curve is created with autoDelete set to true, so the managed
                        // Curve3d owns the native curve it wraps.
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
        /// The Member whose native pointer every count, item and edit call goes through; it is set
        /// once by the internal constructor.
        /// </summary>
        Member m_pReference;

        internal ConnectionComponentMemberCollection(Member pRef)
        {
            m_pReference = pRef;
        }


        /// <summary>
        /// The typed overload goes through the ICollection implementation, so both entry points
        /// share the CollectionCopy path.
        /// </summary>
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
            CollectionCopy.CopyTo(this, array, index);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// SyncRoot is null and IsSynchronized is false, so callers cannot synchronize through this
        /// collection.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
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

        /// <summary>
        /// Reported as resizable and writable because Add, Remove and Clear work, even though every
        /// positional write throws.
        /// </summary>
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

        /// <summary>
        /// The non-generic members cast to ConnectionComponentMember, so a value of any other type
        /// throws InvalidCastException before the typed method runs.
        /// </summary>
        int System.Collections.IList.Add(Object value)
        {
            return this.Add((ConnectionComponentMember)value);
        }

        bool System.Collections.IList.Contains(Object value)
        {
            return this.
              Contains((ConnectionComponentMember)value);
        }

        int System.Collections.IList.IndexOf(Object value)
        {
            return this
              .IndexOf((ConnectionComponentMember)value);
        }

        void System.Collections.IList.Insert(int index, Object value)
        {
            this.Insert(
              index, (ConnectionComponentMember)value);
        }

        void System.Collections.IList.Remove(Object value)
        {
            this.Remove((ConnectionComponentMember)value);
        }

        /// <summary>
        /// Removal by position is not supported; use Remove with the item instead.
        /// </summary>
        void System.Collections.IList.RemoveAt(int index)
        {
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
                this[index] = (ConnectionComponentMember)value;
            }
        }

        /// <summary>
        /// Enumeration runs through ConnectionComponentMemberCollectionEnumerator built over this
        /// collection, not through a native iterator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new ConnectionComponentMemberCollectionEnumerator(this);
        }

        [Category("Miscellaneous")]
        unsafe public int Count
        {
            get
            {
                // The count is read from the native member on every access and is never cached.
                int count = AecbDbBuildingServiceMember_count(m_pReference.GetImpObj());
                GC.KeepAlive(this);
                return count;
            }
        }

        /// <summary>
        /// The returned wrapper does not own the native member; an index outside 0..Count-1
        /// throws, and a null native member gives null.
        /// </summary>
        [Category("Miscellaneous")]
        unsafe public ConnectionComponentMember this[int index]
        {
            get
            {
                // Bounds are checked against a freshly read Count: with 3 members, index 2 is
                // fetched, while 3 or -1 falls through to the throw.
                if (index >= 0 && index < this.Count)
                {
                    AecbConnectionComponentMember* ptr = AecbDbBuildingServiceMember_item(m_pReference.GetImpObj(), index);
                    GC.KeepAlive(this);
                    return ptr == null ? null : new ConnectionComponentMember(new IntPtr(ptr), false);
                }
                throw new System.ArgumentOutOfRangeException("index");
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// On success the native member owns the item, so its wrapper stops deleting it.
        /// </summary>
        unsafe public int Add(ConnectionComponentMember item)
        {
            // Check runs before the ownership change, so when it throws, the item's wrapper keeps
            // its autoDelete setting.
            Interop.Check(AecbDbBuildingServiceMember_add(m_pReference.GetImpObj(), item.GetImpObj()));
            Interop.SetAutoDelete(item, false);
            GC.KeepAlive(this);
            // Assumes the new item is appended last: with 2 members before the call, Count becomes
            // 3 and 2 is returned.
            return this.Count - 1;
        }

        unsafe public void Remove(ConnectionComponentMember item)
        {
            // Remove leaves the item's autoDelete setting as it is; only Add changes ownership.
            Interop.Check(AecbDbBuildingServiceMember_remove(m_pReference.GetImpObj(), item.GetImpObj()));
            GC.KeepAlive(this);
        }

        unsafe public void Clear()
        {
            // The whole list is emptied by a single native call, and that call's status goes to
            // Interop.Check.
            Interop.Check(AecbDbBuildingServiceMember_clear(m_pReference.GetImpObj()));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Searching and inserting by item are not supported and always throw.
        /// </summary>
        public bool Contains(ConnectionComponentMember item)
        {
            throw new System.InvalidOperationException();
        }

        public int IndexOf(ConnectionComponentMember item)
        {
            throw new System.InvalidOperationException();
        }

        public void Insert(int index, ConnectionComponentMember item)
        {
            throw new System.InvalidOperationException();
        }
    }
}
