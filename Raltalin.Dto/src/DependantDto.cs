using System;


namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable contact record. All string members default to null and none is validated.
	/// </summary>
	[Serializable()]
	public class DependantDto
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
        /// Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        public virtual string FirstName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>The last name.</value>
        public virtual string LastName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the person no.
        /// </summary>
        /// <value>The person no.</value>
        public virtual string PersonNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the adress.
        /// </summary>
        /// <value>The adress.</value>
        public virtual string Adress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the adress2.
        /// </summary>
        /// <value>The adress2.</value>
        public virtual string Adress2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the residential adress.
        /// </summary>
        /// <value>The residential adress.</value>
        public virtual string ResidentialAdress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        /// <value>The postal code.</value>
        public virtual string PostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        public virtual string City
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public virtual string Country
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the phone day.
        /// </summary>
        /// <value>The phone day.</value>
        public virtual string PhoneDay
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the phone evening.
        /// </summary>
        /// <value>The phone evening.</value>
        public virtual string PhoneEvening
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the phone mobile.
        /// </summary>
        /// <value>The phone mobile.</value>
        public virtual string PhoneMobile
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the relationship.
        /// </summary>
        /// <value>The relationship.</value>
        public virtual string Relationship
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public virtual string Email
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

        /// <summary>
        /// Gets or sets the extra2.
        /// </summary>
        /// <value>The extra2.</value>
        public virtual string Extra2
        {
            get;
            set;
        }
	}
}
