using System;


namespace Raltalin.Dto
{
	/// <summary>
	/// Same shape as AssetDto, with the balances as int.
	/// </summary>
	[Serializable()]
	public class MonetaryDto
	{
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public virtual long ID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the benificiary id.
        /// </summary>
        /// <value>The benificiary id.</value>
        public virtual long BenificiaryId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the starting balance.
        /// </summary>
        /// <value>The starting balance.</value>
        public virtual int StartingBalance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ending balance.
        /// </summary>
        /// <value>The ending balance.</value>
        public virtual int EndingBalance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the verification no.
        /// </summary>
        /// <value>The verification no.</value>
        public virtual string VerificationNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the balance change.
        /// </summary>
        /// <value>The balance change.</value>
        public virtual int BalanceChange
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
        /// Gets or sets the day of year.
        /// </summary>
        /// <value>The day of year.</value>
        public virtual int DayOfYear
        {
            get;
            set;
        }
	}
}
