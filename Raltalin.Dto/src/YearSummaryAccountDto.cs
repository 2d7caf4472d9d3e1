#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. It holds both a raw long total and a decimal formatted total.
	/// </summary>
	[Serializable()]
	public class YearSummaryAccountDto
	{
        /// <summary>
        /// Gets or sets the name of the account.
        /// </summary>
        /// <value>The name of the account.</value>
        public virtual string AccountName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the amount total.
        /// </summary>
        /// <value>The amount total.</value>
        public virtual long AmountTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the amount total formatted.
        /// </summary>
        /// <value>The amount total formatted.</value>
        public virtual decimal AmountTotalFormatted
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the months.
        /// </summary>
        /// <value>The months.</value>
        public virtual ArrayList Months
        {
            get;
            set;
        }
	}
}
