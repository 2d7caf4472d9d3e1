#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. Type is a free string with no fixed set of values here.
	/// </summary>
	[Serializable()]
    public class SummaryYearAccountReportDto
	{
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public virtual string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        /// <value>The year.</value>
        public virtual long Year
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the benificiaty id.
        /// </summary>
        /// <value>The benificiaty id.</value>
        public virtual long BenificiatyId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public virtual string StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public virtual string EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the total amount.
        /// </summary>
        /// <value>The total amount.</value>
        public virtual long TotalAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the summary accounts.
        /// </summary>
        /// <value>The summary accounts.</value>
        public virtual ArrayList SummaryAccounts
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the benificiary.
        /// </summary>
        /// <value>The benificiary.</value>
        public virtual BenificiaryDto Benificiary
        {
            get;
            set;
        }
    }
}
