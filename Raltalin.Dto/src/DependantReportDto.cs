#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable. Dependants is an untyped ArrayList, null until assigned.
	/// </summary>
	[Serializable()]
    public class DependantReportDto
	{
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
        /// Gets or sets the dependants.
        /// </summary>
        /// <value>The dependants.</value>
        public virtual ArrayList Dependants
		{
			get;
			set;
		}

        /// <summary>
        /// Gets or sets the benificiary.
        /// </summary>
        /// <value>The benificiary.</value>
        public virtual BenificiaryDto Benificiary
        {
            get;
            set;
        }
	}
}
