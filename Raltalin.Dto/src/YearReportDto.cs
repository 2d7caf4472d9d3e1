#region Using Directives

using System;
using System.Collections;

#endregion

namespace Raltalin.Dto
{
	/// <summary>
	/// Serializable aggregate of a year report. Every total is a plain stored value; nothing in
	/// this type adds them up.
	/// </summary>
	[Serializable()]
    public class YearReportDto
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
        public virtual string Start
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        /// <value>The end.</value>
        public virtual string End
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the monetaries total balance start.
        /// </summary>
        /// <value>The monetaries total balance start.</value>
        public virtual long MonetariesTotalBalanceStart
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the monetaries total balance end.
        /// </summary>
        /// <value>The monetaries total balance end.</value>
        public virtual long MonetariesTotalBalanceEnd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the assets total balance start.
        /// </summary>
        /// <value>The assets total balance start.</value>
        public virtual long AssetsTotalBalanceStart
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the assets total balance end.
        /// </summary>
        /// <value>The assets total balance end.</value>
        public virtual long AssetsTotalBalanceEnd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the debts total balance start.
        /// </summary>
        /// <value>The debts total balance start.</value>
        public virtual long DebtsTotalBalanceStart
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the debts total balance end.
        /// </summary>
        /// <value>The debts total balance end.</value>
        public virtual long DebtsTotalBalanceEnd
        {
            get;
            set;
        }
	
        /// <summary>
        /// Gets or sets the incomes total.
        /// </summary>
        /// <value>The incomes total.</value>
        public virtual long IncomesTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the expenses total.
        /// </summary>
        /// <value>The expenses total.</value>
        public virtual long ExpensesTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sum monetaries start and incomes.
        /// </summary>
        /// <value>The sum monetaries start and incomes.</value>
        public virtual long SumMonetariesStartAndIncomes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sum monetaries end and expenses.
        /// </summary>
        /// <value>The sum monetaries end and expenses.</value>
        public virtual long SumMonetariesEndAndExpenses
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the trustee.
        /// </summary>
        /// <value>The trustee.</value>
        public virtual TrusteeDto Trustee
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

        /// <summary>
        /// Gets or sets the annual note.
        /// </summary>
        /// <value>The annual note.</value>
        public virtual AnnualNoteDto AnnualNote
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the authority.
        /// </summary>
        /// <value>The authority.</value>
        public virtual AuthorityDto Authority
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the monetaries start.
        /// </summary>
        /// <value>The monetaries start.</value>
        public virtual ArrayList MonetariesStart
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the monetaries end.
        /// </summary>
        /// <value>The monetaries end.</value>
        public virtual ArrayList MonetariesEnd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the assets end.
        /// </summary>
        /// <value>The assets end.</value>
        public virtual ArrayList AssetsEnd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the assets start.
        /// </summary>
        /// <value>The assets start.</value>
        public virtual ArrayList AssetsStart
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the debts.
        /// </summary>
        /// <value>The debts.</value>
        public virtual ArrayList Debts
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the incomes.
        /// </summary>
        /// <value>The incomes.</value>
        public virtual ArrayList Incomes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the expenses.
        /// </summary>
        /// <value>The expenses.</value>
        public virtual ArrayList Expenses
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the trustee.
        /// </summary>
        /// <value>The type of the trustee.</value>
        public virtual string TrusteeType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the report.
        /// </summary>
        /// <value>The type of the report.</value>
        public virtual string ReportType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the benificiary.
        /// </summary>
        /// <value>The type of the benificiary.</value>
        public virtual string BenificiaryType
        {
            get;
            set;
        }
    }
}
