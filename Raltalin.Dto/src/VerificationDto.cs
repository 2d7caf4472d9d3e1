using System;

namespace Raltalin.Dto
{
	/// <summary>
	/// Summary description for VerificationDto.
	/// </summary>
	[Serializable()]
	public class VerificationDto
	{
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public virtual int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the account from.
        /// </summary>
        /// <value>The account from.</value>
        public virtual string AccountFrom
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the account to.
        /// </summary>
        /// <value>The account to.</value>
        public virtual string AccountTo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type presentation value.
        /// </summary>
        /// <value>The type presentation value.</value>
        public virtual string TypePresentationValue
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the transaction.
        /// </summary>
        /// <value>The type of the transaction.</value>
        public virtual int TransactionType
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

        /// <summary>
        /// Gets or sets the amount formatted.
        /// </summary>
        /// <value>The amount formatted.</value>
        public virtual decimal AmountFormatted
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

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public virtual string Date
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
        /// Gets or sets the note.
        /// </summary>
        /// <value>The note.</value>
        public virtual string Note
        {
            get;
            set;

        }

        /// <summary>
        /// Gets or sets the in book.
        /// </summary>
        /// <value>The in book.</value>
        public virtual int InBook
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the account balance before.
        /// </summary>
        /// <value>The account balance before.</value>
        public virtual long AccountBalanceBefore
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the account balance after.
        /// </summary>
        /// <value>The account balance after.</value>
        public virtual long AccountBalanceAfter
        {
            get;
            set;
        }
	}
}
