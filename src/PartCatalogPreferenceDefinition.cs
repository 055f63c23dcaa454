/*
 * Wraps a native part catalog preference definition stored as a dictionary record and gives access
 * to its preferences through a collection that is created on first use.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Building.DatabaseServices
{
    [Wrapper("AecbDbPartCatPrefDef")]
    public class PartCatalogPreferenceDefinition : DictionaryRecord
    {
        internal new unsafe AecbDbPartCatPrefDef* GetImpObj() => (AecbDbPartCatPrefDef*)base.GetImpObj();

        protected internal PartCatalogPreferenceDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// Stays null until PartCatalogPreferences is first read.
        /// </summary>
        private PartCatalogPreferenceCollection m_PartCatalogPreferences;

        [Category("Miscellaneous")]
        public PartCatalogPreferenceCollection PartCatalogPreferences
        {
            get
            {
                // The first read builds the collection with this definition as its owner; later
                // reads return that same instance.
                if (m_PartCatalogPreferences == null)
                    m_PartCatalogPreferences = new PartCatalogPreferenceCollection(this);
                return m_PartCatalogPreferences;
            }
        }
    }
}
