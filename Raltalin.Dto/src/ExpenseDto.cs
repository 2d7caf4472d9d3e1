using System;



namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. Has the same fields as IncomeDto, so changes to one usually need the same
	/// change in the other.
	/// </summary>
	[Serializable()]
	public class ExpenseDto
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
        /// Gets or sets the day of year.
        /// </summary>
        /// <value>The day of year.</value>
        public virtual int DayOfYear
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
        /// Gets or sets the note.
        /// </summary>
        /// <value>The note.</value>
        public virtual string Note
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
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public virtual long Amount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the inbook.
        /// </summary>
        /// <value>The inbook.</value>
        public virtual int Inbook
        {
            get;
            set;
        }

        /// <summary>
        /// long, as in IncomeDto.
        /// </summary>
        public virtual long AccountId
		{
			get;
			set;
		}
	}
}
