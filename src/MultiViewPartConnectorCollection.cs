/*
 * Presents the connectors of a multi-view part definition as an IList backed entirely by the
 * definition's native object, which is reached through m_pDefinition.GetImpObj() on every call.
 * Add and Insert hand a caller-built connector to the native list and then set its wrapper's
 * autoDelete to false. Count, the indexer, RemoveAt and Clear read or change the native list.
 * Contains, IndexOf, Remove and setting by index throw InvalidOperationException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    public sealed partial class MultiViewPartConnectorCollection : IList
    {
        /// <summary>
        /// The owning definition, assigned only by the internal constructor that
        /// MultiViewPartBaseDefinition calls on first access.
        /// </summary>
        private MultiViewPartBaseDefinition m_pDefinition;

        public void CopyTo(MultiViewPartConnector[] array, int start)
        {
            ((ICollection)this).CopyTo(array, start);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // The typed CopyTo reaches this method through its ICollection cast, so both overloads
            // share one copy routine.
            CollectionCopy.CopyTo(this, array, index);
        }

        object ICollection.SyncRoot
        {
            get
            {
                // SyncRoot is null and IsSynchronized is false, so no lock object is provided.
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

        internal MultiViewPartConnectorCollection(MultiViewPartBaseDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }

        public unsafe int Add(MultiViewPartConnector item)
        {
            AecbDbMvPartBaseDef* impObj = m_pDefinition.GetImpObj();
            AecbMvPartConnector* itemImpObj = (AecbMvPartConnector*)item.GetImpObj();
            // The native append receives both pointers, and its status is passed to Interop.Check
            // before the wrapper flag changes.
            Interop.Check((int)Module1.bek(impObj, itemImpObj));
            // The connector's wrapper is switched to autoDelete false, the flag the constructors
            // also receive.
            Interop.SetAutoDelete(item, false);
            GC.KeepAlive(this);
            // The index comes from the count read after the add. If the count goes from 5 to 6,
            // the method returns 5.
            return Count - 1;
        }

        int IList.Add(object value)
        {
            return Add((MultiViewPartConnector)value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(MultiViewPartConnector item)
        {
            throw new InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            // The cast happens before the throw, so a value of the wrong type fails with
            // InvalidCastException.
            _ = (MultiViewPartConnector)value;
            throw new InvalidOperationException();
        }

        public int IndexOf(MultiViewPartConnector item)
        {
            throw new InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            _ = (MultiViewPartConnector)value;
            throw new InvalidOperationException();
        }

        public unsafe void Insert(int index, MultiViewPartConnector item)
        {
            AecbDbMvPartBaseDef* impObj = m_pDefinition.GetImpObj();
            AecbMvPartConnector* itemImpObj = (AecbMvPartConnector*)item.GetImpObj();
            // Unlike the indexer and RemoveAt, this method does not check the index. Any value
            // goes to the native insert, and only the returned status is checked.
            Interop.Check((int)Module1.bej(impObj, index, itemImpObj));
            // As in Add, this follows the status check.
            Interop.SetAutoDelete(item, false);
            GC.KeepAlive(this);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (MultiViewPartConnector)value);
        }

        public void Remove(MultiViewPartConnector item)
        {
            throw new InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            // Forwards after the cast to MultiViewPartConnector, so the typed Remove throws
            // InvalidOperationException.
            Remove((MultiViewPartConnector)value);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                _ = (MultiViewPartConnector)value;
                throw new InvalidOperationException();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new MultiviewPartConnectorCollectionEnumerator(this);
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = Module1.bem(m_pDefinition.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe MultiViewPartConnector this[int index]
        {
            get
            {
                // The range is checked against the native count on each read. With Count 3, index
                // 3 throws ArgumentOutOfRangeException, and so does any negative index.
                int count = Count;
                if (index >= 0 && index < count)
                {
                    AecbMvPartConnector* ptr = Module1.bel(m_pDefinition.GetImpObj(), index);
                    if (ptr != null)
                    {
                        // Every read builds a new wrapper with autoDelete false, so reference
                        // comparison between reads does not match even for the same connector.
                        MultiViewPartConnector result = new MultiViewPartConnector((IntPtr)ptr, false);
                        GC.KeepAlive(this);
                        return result;
                    }
                    GC.KeepAlive(this);
                    // A null native pointer for an index in range gives null, not an exception.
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
            // Uses the same bounds rule as the indexer before the native removal.
            int count = Count;
            if (index >= 0 && index < count)
            {
                Interop.Check((int)Module1.bei(m_pDefinition.GetImpObj(), index));
                GC.KeepAlive(this);
                return;
            }
            throw new ArgumentOutOfRangeException("index");
        }

        public unsafe void Clear()
        {
            // No managed check runs here, unlike RemoveAt, so an empty list goes directly to the
            // native call.
            Interop.Check((int)Module1.beh(m_pDefinition.GetImpObj()));
            GC.KeepAlive(this);
        }
    }
}
