/*
 * Serializable holder for a drive log report over a period, with the log entries, the beneficiary
 * and three summary integers.
 */
#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
    public class DrivelogReportDto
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
        /// Untyped list, null until assigned.
        /// </summary>
        public virtual ArrayList Logs
        {
            get;
            set;
        }

        public virtual BenificiaryDto Benificiary
		{
			get;
			set;
		}

        /// <summary>
        /// These three figures are stored ints set by the caller; nothing here derives them from
        /// Logs.
        /// </summary>
        public virtual int AllowanceKm
		{
			get;
			set;
		}

        public virtual int AllowanceTotal
		{
			get;
			set;
		}

        public virtual int DistanceTotal
		{
			get;
			set;
		}
	}
}
