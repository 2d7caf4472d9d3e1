/*
 * Serializable holder for a report spanning several accounts, pairing period fields and a stored
 * total with two untyped lists and the beneficiary.
 */
#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
    public class AccountsBookReportDto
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

        /// <summary>
        /// Both lists start null and accept any element type; TotalAmount is set separately and not
        /// computed from them.
        /// </summary>
        public virtual ArrayList MonetaryAccounts
        {
            get;
            set;
        }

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
