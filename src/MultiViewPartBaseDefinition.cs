/*
 * Wraps a native multi-view part definition record and exposes its view definitions, connectors
 * and masking setting. View definition ids are copied into new ObjectIdCollection instances,
 * either filtered by a ViewDirection or all of them. The view definitions and connectors
 * themselves are reached through two collection objects, created on first use and cached in
 * m_pDefinitions and m_pConnectors. Those collections keep this definition and call back through
 * its GetImpObj for every operation.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Building.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecbDbMvPartBaseDef")]
    public class MultiViewPartBaseDefinition : DictionaryRecord
    {
        internal MultiViewPartViewDefinitionCollection m_pDefinitions;

        internal MultiViewPartConnectorCollection m_pConnectors;

        internal unsafe AecbDbMvPartBaseDef* GetImpObj()
        {
            return (AecbDbMvPartBaseDef*)(void*)base.UnmanagedObject;
        }

        protected internal MultiViewPartBaseDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe ObjectIdCollection GetMultiViewPartViewDefinitionIds(ViewDirection viewDirectionType)
        {
            ObjectIdCollection objectIdCollection = new ObjectIdCollection();
            AecbDbMvPartBaseDef* impObj = GetImpObj();
            // The native call fills the unmanaged id array owned by the new collection, and the
            // caller receives that collection after the status is checked.
            AecbDbObjectIdArray* idArray = (AecbDbObjectIdArray*)(void*)objectIdCollection.UnmanagedObject;
            // viewDirectionType is passed through unchanged, with no managed validation.
            Interop.Check((int)Module1.bch(impObj, viewDirectionType, idArray));
            GC.KeepAlive(this);
            return objectIdCollection;
        }

        public unsafe ObjectIdCollection GetAllMultiViewPartViewDefinitionIds()
        {
            ObjectIdCollection objectIdCollection = new ObjectIdCollection();
            AecbDbMvPartBaseDef* impObj = GetImpObj();
            AecbDbObjectIdArray* idArray = (AecbDbObjectIdArray*)(void*)objectIdCollection.UnmanagedObject;
            Interop.Check((int)Module1.bcg(impObj, idArray));
            GC.KeepAlive(this);
            return objectIdCollection;
        }

        [Category("Views")]
        public MultiViewPartViewDefinitionCollection MultiViewPartViewDefinitions
        {
            get
            {
                // Lazy creation gives one collection per wrapper. It caches no items, only this
                // definition.
                if (m_pDefinitions == null)
                {
                    m_pDefinitions = new MultiViewPartViewDefinitionCollection(this);
                }
                return m_pDefinitions;
            }
        }

        [Category("Connectors")]
        public MultiViewPartConnectorCollection MultiViewPartConnectors
        {
            get
            {
                if (m_pConnectors == null)
                {
                    // The connectors collection is created the same way, so both collections can
                    // exist side by side over one definition.
                    m_pConnectors = new MultiViewPartConnectorCollection(this);
                }
                return m_pConnectors;
            }
        }

        [Category("General")]
        public unsafe Masking Masking
        {
            get
            {
                AecbEnums.Masking masking = Module1.bce(GetImpObj());
                GC.KeepAlive(this);
                return (Masking)masking;
            }
            set
            {
                // The value is cast by number, so the managed Masking values must line up with the
                // native enum.
                Module1.bcd(GetImpObj(), (AecbEnums.Masking)value);
                GC.KeepAlive(this);
            }
        }
    }
}
