#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable diary entry. Date and Time are strings.
	/// </summary>
	[Serializable()]
    public class DiariumDto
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
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public virtual string Date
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
        /// Gets or sets the time.
        /// </summary>
        /// <value>The time.</value>
        public virtual string Time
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
        /// Gets or sets the information.
        /// </summary>
        /// <value>The information.</value>
        public virtual string Information
        {
            get;
            set;
        }
	}
}
