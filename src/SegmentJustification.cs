/*
 * Holds a segment's horizontal and vertical alignment together with an offset along each axis as
 * an immutable value: all four fields are set once in the constructor and exposed only through
 * getters.
 */
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

#pragma warning disable 1591

namespace Autodesk.Aec.Building.DatabaseServices
{
	public sealed class SegmentJustification
	{
		private HorizontalAlignment m_horizontalAlignment;
		private VerticalAlignment	m_verticalAlignment;
		private	double	m_horizontalOffset;
		private double	m_verticalOffset;
		/// <summary>
		/// Stores the arguments as given; offsets are not range-checked, so negative or zero values
		/// pass through unchanged.
		/// </summary>
		public SegmentJustification(HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment,
									double horizontalOffset, double verticalOffset)
		{
			m_horizontalAlignment = horizontalAlignment;
			m_verticalAlignment = verticalAlignment;
			m_horizontalOffset = horizontalOffset;
			m_verticalOffset = verticalOffset;
		}

		[Category("Miscellaneous")]
		public HorizontalAlignment HorizontalAlignment
		{
			get { return m_horizontalAlignment; }
		}

		[Category("Miscellaneous")]
		public VerticalAlignment VerticalAlignment
		{
			get { return m_verticalAlignment; }
		}

		[Category("Miscellaneous")]
		public double HorizontalOffset
		{
			get { return m_horizontalOffset; }
		}

		[Category("Miscellaneous")]
		public double VerticalOffset
		{
			get { return m_verticalOffset; }
		}
	}
}
