/*
 * Presents the annotation blocks of one multi-view part as an IList but stores no items itself:
 * every call reaches the owning part's native object again through m_pPartBase.GetImpObj(). Count,
 * the indexer, RemoveAt and Clear read or change that native list directly. Add hands a
 * caller-built block to the native list and then sets its wrapper's autoDelete to false. Contains,
 * IndexOf, Insert, Remove and setting by index all throw InvalidOperationException, so blocks can
 * only be added, read, removed by position or cleared.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    public sealed partial class MultiViewPartAnnotationBlockCollection : IList
    {
        /// <summary>
        /// The part whose native object backs this collection. Only the internal constructor
        /// assigns it, and MultiViewPartBase calls that constructor on first access.
        /// </summary>
        private MultiViewPartBase m_pPartBase;

        public void CopyTo(MultiViewPartAnnotationBlock[] array, int start)
        {
            ((ICollection)this).CopyTo(array, start);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // Both CopyTo overloads end here, because the typed overload casts itself to
            // ICollection to reach this explicit implementation.
            CollectionCopy.CopyTo(this, array, index);
        }

        object ICollection.SyncRoot
        {
            get
            {
                // No lock object is offered, in line with IsSynchronized returning false.
                return null;
            }
        }

        bool ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        bool IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        bool IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        internal MultiViewPartAnnotationBlockCollection(MultiViewPartBase pPartBase)
        {
            m_pPartBase = pPartBase;
        }

        public unsafe int Add(MultiViewPartAnnotationBlock item)
        {
            AecbDbMvPartBase* impObj = m_pPartBase.GetImpObj();
            AecbMvPartAnnotationBlock* itemImpObj = (AecbMvPartAnnotationBlock*)item.GetImpObj();
            // Both native pointers go to the native add, and its status is handed to Interop.Check
            // before the item's wrapper is touched.
            Interop.Check((int)Module1.bdk(impObj, itemImpObj));
            // After this call, the item's wrapper carries autoDelete false, the same flag the
            // wrapper constructors take.
            Interop.SetAutoDelete(item, false);
            GC.KeepAlive(this);
            // Count is read again after the add. With 3 blocks before the call and 4 after it, the
            // method returns 3, the last position.
            return Count - 1;
        }

        int IList.Add(object value)
        {
            return Add((MultiViewPartAnnotationBlock)value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(MultiViewPartAnnotationBlock item)
        {
            throw new InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            // The cast runs first, so a value of another type raises InvalidCastException instead
            // of InvalidOperationException.
            _ = (MultiViewPartAnnotationBlock)value;
            throw new InvalidOperationException();
        }

        public int IndexOf(MultiViewPartAnnotationBlock item)
        {
            throw new InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            _ = (MultiViewPartAnnotationBlock)value;
            throw new InvalidOperationException();
        }

        public void Insert(int index, MultiViewPartAnnotationBlock item)
        {
            throw new InvalidOperationException();
        }

        void IList.Insert(int index, object value)
        {
            _ = (MultiViewPartAnnotationBlock)value;
            throw new InvalidOperationException();
        }

        public void Remove(MultiViewPartAnnotationBlock item)
        {
            throw new InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((MultiViewPartAnnotationBlock)value);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                _ = (MultiViewPartAnnotationBlock)value;
                throw new InvalidOperationException();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new MultiViewPartAnnotationBlockCollectionEnumerator(this);
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = Module1.bdm(m_pPartBase.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe MultiViewPartAnnotationBlock this[int index]
        {
            get
            {
                // The bound is read from the native count on each access. With Count 2, indexes 0
                // and 1 are read, while 2 or -1 throws ArgumentOutOfRangeException.
                int count = Count;
                if (index >= 0 && index < count)
                {
                    AecbMvPartAnnotationBlock* ptr = Module1.bdl(m_pPartBase.GetImpObj(), index);
                    if (ptr != null)
                    {
                        // A new wrapper with autoDelete false is built on every read, so two reads
                        // of one index give two distinct objects over the same native block.
                        MultiViewPartAnnotationBlock result = new MultiViewPartAnnotationBlock((IntPtr)ptr, false);
                        GC.KeepAlive(this);
                        return result;
                    }
                    GC.KeepAlive(this);
                    // If an in-range index gets a null native pointer, the indexer returns null
                    // instead of throwing.
                    return null;
                }
                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        public unsafe void RemoveAt(int index)
        {
            // Uses the same range rule as the indexer, checked before the native removal runs.
            int count = Count;
            if (index >= 0 && index < count)
            {
                Interop.Check((int)Module1.bdj(m_pPartBase.GetImpObj(), index));
                GC.KeepAlive(this);
                return;
            }
            throw new ArgumentOutOfRangeException("index");
        }

        public unsafe void Clear()
        {
            // Unlike RemoveAt, no managed check runs here, and an empty list goes straight to the
            // native call.
            Interop.Check((int)Module1.bdi(m_pPartBase.GetImpObj()));
            GC.KeepAlive(this);
        }
    }
}
