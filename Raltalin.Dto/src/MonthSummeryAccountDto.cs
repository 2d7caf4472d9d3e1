#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. MonthNumber and MonthName are set independently, so nothing keeps them in
	/// agreement.
	/// </summary>
	[Serializable()]
	public class MonthSummeryAccountDto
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
        /// Gets or sets the month number.
        /// </summary>
        /// <value>The month number.</value>
        public virtual int MonthNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the month.
        /// </summary>
        /// <value>The name of the month.</value>
        public virtual string MonthName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public virtual long Amount
        {
            get;
            set;
        }
	}
}
