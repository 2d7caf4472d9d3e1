/*
 * Serializable holder for a diary report over a date range: period fields, a total time, the
 * beneficiary and an untyped list of entries.
 */
#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
    public class DiariumReportDto
	{
        public virtual long Year
        {
            get;
            set;
        }

        public virtual long BenificiatyId
        {
            get;
            set;
        }

        public virtual string StartDate
        {
            get;
            set;
        }

        public virtual string EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string, so no time arithmetic or format check happens here; callers supply it
        /// already formatted.
        /// </summary>
        public virtual string TotalTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the diariums.
        /// </summary>
        /// <value>The diariums.</value>
        public virtual ArrayList Diariums
        {
            get;
            set;
        }

        public virtual BenificiaryDto Benificiary
        {
            get;
            set;
        }
	}
}
