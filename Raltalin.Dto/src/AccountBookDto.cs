#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable row with no ID. Two rows with the same values cannot be told apart by identity.
	/// </summary>
	[Serializable()]
    public class AccountBookDto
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
	}
}
