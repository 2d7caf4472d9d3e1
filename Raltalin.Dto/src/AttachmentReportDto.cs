/*
 * Serializable holder that groups a beneficiary's attachments for a given year; it stores values
 * only.
 */
#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
    public class AttachmentReportDto
	{
        public virtual long Year
        {
            get;
            set;
        }

        public virtual long BenificiatyId
        {
            get;
            set;
        }

        /// <summary>
        /// Untyped ArrayList that is null until a caller assigns one.
        /// </summary>
        public virtual ArrayList Attachments
        {
            get;
            set;
        }

        public virtual BenificiaryDto Benificiary
        {
            get;
            set;
        }
	}
}
