using System;

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. The constructor below is the only one, so there is no parameterless
	/// constructor for code that needs one.
	/// </summary>
	[Serializable()]
	public class TransactionsDto
	{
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
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public virtual long Amount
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
        /// Initializes a new instance of the <see cref="TransactionsDto"/> class.
        /// </summary>
        /// <param name="pDate">The date.</param>
        /// <param name="pName">The name.</param>
        /// <param name="pAmount">The amount.</param>
        /// <param name="pVerificationNo">The verification no.</param>
        public TransactionsDto(string pDate, string pName, long pAmount, string pVerificationNo)
		{
			// The arguments are stored as given, with no null or range checks.
			Name = pName;
            Amount = pAmount;
            Date = pDate;
            VerificationNo = pVerificationNo;
		}
	}
}
