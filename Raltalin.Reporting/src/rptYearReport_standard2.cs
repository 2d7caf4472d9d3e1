/*
 * Fills a Telerik report from one YearReportDto. The constructor binds the whole DTO as the
 * report's data source and gives each table its own DTO object or collection. It names the
 * document after the beneficiary's person number and puts an "X" in one text box for each of three
 * string fields. The static helpers turn whole-number amounts into decimals divided by 100.
 */
using System;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Raltalin.Dto;

namespace Raltalin.Reporting
{
    /// <summary>
    /// Summary description for YearReport.
    /// </summary>
    public partial class rptYearReport_standard2 : Telerik.Reporting.Report
    {
        public rptYearReport_standard2()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
		
		/// <summary>
		/// InitializeComponent must run first, because it creates the tables and text boxes that
		/// the following lines assign to.
		/// </summary>
		public rptYearReport_standard2(YearReportDto pYearDto)
		{
			InitializeComponent();
			this.DataSource = pYearDto;
			
			// Benificiary and trustee
            tblBenificiary.DataSource = pYearDto.Benificiary;
            tblTrustee.DataSource = pYearDto.Trustee;
			
			// Monetaries
			tblMonetariesStart.DataSource = pYearDto.MonetariesStart;
			tblIncomes.DataSource = pYearDto.Incomes;
			tblExpenses.DataSource = pYearDto.Expenses;
			tblMonetariesEnd.DataSource = pYearDto.MonetariesEnd;
			
			// Debts
            tblDebts.DataSource = pYearDto.Debts;
			
            // Needs a non-null Benificiary, or this line throws.
            this.DocumentName = "arsrakning_" + pYearDto.Benificiary.PersonNo;

            // Trustee type
            switch (pYearDto.TrusteeType)
            {
                case "Förälder":
                    txtForalder.Value = "X";
                    break;
                // Any value that matches no case, including null, falls through to the default and
                // marks txtRaltalin.
                case "God man":
                default:
                    txtRaltalin.Value = "X";
                    break;
            }

            // Benificiary type
            switch (pYearDto.BenificiaryType)
            {
                case "Underårig":
                    txtUnderarig.Value = "X";
                    break;
                case "Huvudman":
                default:
                    txtHuvudman.Value = "X";
                    break;
            }

            // Report type
            switch (pYearDto.ReportType)
            {
                case "slutrakning":
                    txtSlutrakning.Value = "X";
                    break;
                case "arsrakning":
                default:
                    txtArsrakning.Value = "X";
                    break;
            }
        }

		public static decimal GetFormattedAmount(long pAmount)
		{
			// Example: 12345 becomes 123.45, and -50 becomes -0.50.
			return Decimal.Divide(pAmount, 100M);
		}
		
		public static decimal GetFormattedAmount(int pAmount)
		{
			return Decimal.Divide(pAmount, 100M);
		}
	}
}
