/*
 * Serializable holder for one account's report over a period, carrying the year, beneficiary id,
 * string dates, a total and the related account and beneficiary objects; it holds no logic.
 */
#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
    public class AccountBookReportDto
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
        /// Stored as given; nothing here derives it from MonetaryAccount.
        /// </summary>
        public virtual long TotalAmount
        {
            get;
            set;
        }

        public virtual AccountDto MonetaryAccount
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
