/*
 * Presents the view definitions of a multi-view part definition as an IList whose contents live
 * only in the definition's native object, read through m_pDefinition.GetImpObj() on each call. Add
 * and Insert give a caller-built view definition to the native list and afterwards set its
 * wrapper's autoDelete to false. Count, the indexer, RemoveAt and Clear read or change the native
 * list. Contains, IndexOf, Remove and the index setter throw InvalidOperationException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    public sealed partial class MultiViewPartViewDefinitionCollection : IList
    {
        /// <summary>
        /// Back-reference to the owning definition, set only by the internal constructor, which
        /// MultiViewPartBaseDefinition calls the first time its property is read.
        /// </summary>
        private MultiViewPartBaseDefinition m_pDefinition;

        public void CopyTo(MultiViewPartViewDefinition[] array, int start)
        {
            ((ICollection)this).CopyTo(array, start);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // Both CopyTo forms end in this shared helper. The typed form reaches it through an
            // ICollection cast.
            CollectionCopy.CopyTo(this, array, index);
        }

        object ICollection.SyncRoot
        {
            get
            {
                // No synchronization object exists here, matching IsSynchronized false.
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

        internal MultiViewPartViewDefinitionCollection(MultiViewPartBaseDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }

        public unsafe int Add(MultiViewPartViewDefinition item)
        {
            AecbDbMvPartBaseDef* impObj = m_pDefinition.GetImpObj();
            AecbMvPartViewDef* itemImpObj = (AecbMvPartViewDef*)item.GetImpObj();
            // The status of the native append is passed to Interop.Check before the wrapper is
            // changed.
            Interop.Check((int)Module1.bgh(impObj, itemImpObj));
            // From here on, the added item's wrapper has autoDelete false, the same flag its
            // constructor takes.
            Interop.SetAutoDelete(item, false);
            GC.KeepAlive(this);
            // The count is reread after the append. Going from 0 to 1 returns index 0.
            return Count - 1;
        }

        int IList.Add(object value)
        {
            return Add((MultiViewPartViewDefinition)value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(MultiViewPartViewDefinition item)
        {
            throw new InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            // Casting first means a wrong type gives InvalidCastException before the
            // InvalidOperationException.
            _ = (MultiViewPartViewDefinition)value;
            throw new InvalidOperationException();
        }

        public int IndexOf(MultiViewPartViewDefinition item)
        {
            throw new InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            _ = (MultiViewPartViewDefinition)value;
            throw new InvalidOperationException();
        }

        public unsafe void Insert(int index, MultiViewPartViewDefinition item)
        {
            AecbDbMvPartBaseDef* impObj = m_pDefinition.GetImpObj();
            AecbMvPartViewDef* itemImpObj = (AecbMvPartViewDef*)item.GetImpObj();
            // The index gets no managed range check, unlike the indexer and RemoveAt. It is passed
            // to the native insert as given, and only its status is checked.
            Interop.Check((int)Module1.bgg(impObj, index, itemImpObj));
            // This is set after the status check, the same order as in Add.
            Interop.SetAutoDelete(item, false);
            GC.KeepAlive(this);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (MultiViewPartViewDefinition)value);
        }

        public void Remove(MultiViewPartViewDefinition item)
        {
            throw new InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            // Forwards to the typed Remove, which throws after the cast has succeeded.
            Remove((MultiViewPartViewDefinition)value);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                _ = (MultiViewPartViewDefinition)value;
                throw new InvalidOperationException();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new MultiViewPartViewDefinitionCollectionEnumerator(this);
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = Module1.bgj(m_pDefinition.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe MultiViewPartViewDefinition this[int index]
        {
            get
            {
                // The bound is the native count taken at each access. For Count 1, only index 0 is
                // valid, and 1 or -1 throws ArgumentOutOfRangeException.
                int count = Count;
                if (index >= 0 && index < count)
                {
                    AecbMvPartViewDef* ptr = Module1.bgi(m_pDefinition.GetImpObj(), index);
                    if (ptr != null)
                    {
                        // A fresh wrapper with autoDelete false is made per read, so repeated
                        // reads of one index return different objects.
                        MultiViewPartViewDefinition result = new MultiViewPartViewDefinition((IntPtr)ptr, false);
                        GC.KeepAlive(this);
                        return result;
                    }
                    GC.KeepAlive(this);
                    // An index in range whose native lookup yields a null pointer returns null.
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
            // Checks the same range as the indexer before the native removal.
            int count = Count;
            if (index >= 0 && index < count)
            {
                Interop.Check((int)Module1.bgf(m_pDefinition.GetImpObj(), index));
                GC.KeepAlive(this);
                return;
            }
            throw new ArgumentOutOfRangeException("index");
        }

        public unsafe void Clear()
        {
            // No managed precondition applies, so Clear on an empty list still makes the native
            // call.
            Interop.Check((int)Module1.bge(m_pDefinition.GetImpObj()));
            GC.KeepAlive(this);
        }
    }
}
