using System;
using System.Collections;

namespace Raltalin.Dto
{
	/// <summary>
	/// Summary description for AccountDto.
	/// </summary>
	[Serializable()]
	public class AccountDto
	{
        /// <summary>
        /// Gets or sets the account ID.
        /// </summary>
        /// <value>The account ID.</value>
        public virtual int AccountID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the account.
        /// </summary>
        /// <value>The type of the account.</value>
        public virtual int AccountType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        /// <value>The year.</value>
        public virtual int Year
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
        /// Gets or sets the starting balance.
        /// </summary>
        /// <value>The starting balance.</value>
        public virtual long StartingBalance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ending balance.
        /// </summary>
        /// <value>The ending balance.</value>
        public virtual long EndingBalance
        {
            get;
            set;
        }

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
        /// Gets or sets the attachment no.
        /// </summary>
        /// <value>The attachment no.</value>
        public virtual string AttachmentNo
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
        /// Gets or sets a value indicating whether [default account].
        /// </summary>
        /// <value><c>true</c> if [default account]; otherwise, <c>false</c>.</value>
        public virtual bool DefaultAccount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the verifications.
        /// </summary>
        /// <value>The verifications.</value>
        public virtual ArrayList Verifications
        {
            get;
            set;
        }
	}
}
