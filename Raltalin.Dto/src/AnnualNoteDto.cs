#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. Date and Year are separate fields, and no code keeps them in agreement.
	/// </summary>
	[Serializable()]
	public class AnnualNoteDto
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
        /// Gets or sets the note.
        /// </summary>
        /// <value>The note.</value>
        public virtual string Note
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
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public virtual string Date
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the extra1.
        /// </summary>
        /// <value>The extra1.</value>
        public virtual string Extra1
        {
            get;
            set;
        }
	}
}
