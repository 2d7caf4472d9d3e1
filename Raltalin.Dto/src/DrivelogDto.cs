#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable single trip. Distance and Allowance are ints with no range checks.
	/// </summary>
	[Serializable()]
	public class DrivelogDto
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
        /// Gets or sets the information.
        /// </summary>
        /// <value>The information.</value>
        public virtual string Information
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the drive from.
        /// </summary>
        /// <value>The drive from.</value>
        public virtual string DriveFrom
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the drive to.
        /// </summary>
        /// <value>The drive to.</value>
        public virtual string DriveTo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the distance.
        /// </summary>
        /// <value>The distance.</value>
        public virtual int Distance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the allowance.
        /// </summary>
        /// <value>The allowance.</value>
        public virtual int Allowance
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [return journey].
        /// </summary>
        /// <value><c>true</c> if [return journey]; otherwise, <c>false</c>.</value>
        public virtual bool ReturnJourney
        {
            get;
            set;
        }
	}
}
