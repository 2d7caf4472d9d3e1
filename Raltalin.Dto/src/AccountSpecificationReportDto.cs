/*
 * Serializable holder for a per-account specification report: period fields, the account name, a
 * stored total, the beneficiary and an untyped list of verifications.
 */
#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
	public class AccountSpecificationReportDto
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

        public virtual long TotalAmount
        {
            get;
            set;
        }

        public virtual string AccountName
        {
            get;
            set;
        }

        /// <summary>
        /// ArrayList is untyped, so readers must cast each element; it stays null until a caller
        /// assigns a list.
        /// </summary>
        public virtual ArrayList Verifications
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
