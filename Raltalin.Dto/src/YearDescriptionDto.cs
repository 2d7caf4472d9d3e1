/*
 * Serializable holder for a beneficiary's yearly description: period strings, the beneficiary and
 * authority objects, free-text answers about pension, phone, pocket money and visits, and groups
 * of yes/no flags and text fields. It only stores values; unset strings and objects are null and
 * unset flags false.
 */
#region Using Directives

using System;

#endregion

namespace Raltalin.Dto
{
	[Serializable()]
    public class YearDescriptionDto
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
        /// Period bounds are plain strings, unlike the DateTime Start and End of ReportPeriodDto,
        /// so no date checking happens here.
        /// </summary>
        public virtual string PeriodStart
        {
            get;
            set;
        }

        public virtual string PeriodEnd
        {
            get;
            set;
        }

        public virtual BenificiaryDto Benificiary
        {
            get;
            set;
        }

        /// <summary>
        /// Both object references start null; for the whole object to serialize, any instance
        /// assigned here must itself be serializable.
        /// </summary>
        public virtual AuthorityDto Authority
        {
            get;
            set;
        }	

        public virtual string PensionMe
		{
			get;
			set;
		}

        public virtual string PensionBenificiary
		{
			get;
			set;
		}

        public virtual string PensionOther
		{
			get;
			set;
		}

        public virtual string PensionOtherWho
        {
            get;
            set;
        }

		/// <summary>
        /// Gets or sets the phone beneficiary.
		/// </summary>
        /// <value>The phone beneficiary.</value>
        public virtual string PhoneBeneficiary
		{
			get;
			set;
		}

        public virtual string PhoneDependants
		{
			get;
			set;
		}

        public virtual string PhoneOther
		{
			get;
			set;
		}

        public virtual string PocketMoneyVisit
		{
			get;
			set;
		}

        public virtual string PocketMoneyAccount
		{
			get;
			set;
		}

        /// <summary>
        /// Four fixed visit slots rather than a list, so a fifth entry has no place in this type.
        /// </summary>
        public virtual string Visit1
		{
			get;
			set;
		}

        public virtual string Visit2
		{
			get;
			set;
		}

        public virtual string Visit3
		{
			get;
			set;
		}

        public virtual string Visit4
        {
            get;
            set;
        }


		#region contact

        /// <summary>
        /// The bool flags in this and the following groups default to false, so an unset answer
        /// reads the same as a no.
        /// </summary>
        public virtual bool AvtalBoendeEkonomi
		{
			get;
			set;
		}

        public virtual string BottIHem
		{
			get;
			set;
		}

        public virtual string BottHosAnnan
		{
			get;
			set;
		}

        public virtual string BottHosAnnanVem
		{
			get;
			set;
		}

        public virtual string BottGrupp
		{
			get;
			set;
		}

        public virtual bool VistelseUtanfor
		{
			get;
			set;
		}

        public virtual string VistelseUtanforVart
		{
			get;
			set;
		}
        #endregion
		
        #region offers

        public virtual bool SoktBostadsbidrag
		{
			get;
			set;
		}

        public virtual bool SoktForsorjningsstod
		{
			get;
			set;
		}

        public virtual bool Hemforsakring
		{
			get;
			set;
		}

        public virtual bool Hemtjanst
		{
			get;
			set;
		}

        public virtual bool LSS
		{
			get;
			set;
		}

        public virtual bool Assistent
        {
            get;
            set;
        }

		#endregion

		#region attachment

        public virtual bool ArvodeBegaranEkonomi
		{
			get;
			set;
		}

        public virtual bool ArvodePersonligOmvard
		{
			get;
			set;
		}

        public virtual bool KostnadsersattningBegares
		{
			get;
			set;
		}

        /// <summary>
        /// Held as a string, so the amount is not parsed or validated as a number here.
        /// </summary>
        public virtual string KostnadsersattningSumma
        {
            get;
            set;
        }

        #endregion
    }
}
