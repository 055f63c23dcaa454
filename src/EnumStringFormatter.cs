using System;

namespace Autodesk.Aec.Building.DatabaseServices
{
    /// <summary>
    /// An advanced formatter for the Convert class that is capable
    /// of calling ToString with additional auxillary parameters
    /// </summary>
    public class EnumStringFormatter : IFormatProvider, ICustomFormatter
    {
        #region IFormatProvider Members

        /// <summary>
        /// Hands out itself only for ICustomFormatter, so formatting routes into Format below; any
        /// other type gets null.
        /// </summary>
        public virtual object GetFormat(System.Type argType)
        {
            //we must be asking for an ICustomFormatter
            if (argType == typeof(ICustomFormatter))
                return this;
            return null;
        }
        #endregion

        #region ICustomFormatter Members


        /// <summary>
        /// Format strings are trimmed and lowercased first, so a format such as " CATL" still
        /// counts as catl.
        /// </summary>
        public virtual string Format(string formatString, object argToBeFormatted, IFormatProvider provider)
		{
			if (argToBeFormatted == null)
				return string.Empty;
			// When formatString is null, the cat branches are skipped and the fallbacks below
			// handle the value.
			if (formatString != null)
			{
				// The catl prefix passes true to GetEnumString; every other cat prefix passes
				// false.
				if (formatString.Trim().ToLower().StartsWith("cat"))
				{
					if (formatString.Trim().ToLower().StartsWith("catl"))
					{
						return Utility.GetEnumString(argToBeFormatted, true);
					}
					else
						return Utility.GetEnumString(argToBeFormatted, false);
				}
			}

			//we must treat them an IFormattable and
			//include the format provider if it can take it
			if (argToBeFormatted is IFormattable)
				return ((IFormattable)argToBeFormatted).ToString(formatString, provider);


			//give them the default formatting assumign all else has failed
			return argToBeFormatted.ToString();
		}
		#endregion
	}
}
