#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Summary description for ReportPeriodDto.
	/// </summary>
	[Serializable()]
	public class ReportPeriodDto
	{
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
		/// Gets or sets the benificiaty id.
		/// </summary>
		/// <value>The benificiaty id.</value>
        public virtual long BenificiatyId
		{
			get;
			set;
		}

		/// <summary>
        /// Gets or sets the start.
		/// </summary>
        /// <value>The start.</value>
        public virtual DateTime Start
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the end.
		/// </summary>
		/// <value>The end.</value>
        public virtual DateTime End
		{
			get;
			set;
		}
	}
}
