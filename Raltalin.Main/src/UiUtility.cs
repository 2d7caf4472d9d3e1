using System;
using System.Windows.Forms;
using Raltalin.Dto;

namespace Raltalin.Utilities
{
    /// <summary>
    /// Limits date pickers to the dates a screen allows.
    /// </summary>
    public static class UiUtility
    {
        /// <summary>
        /// Limits the picker to the period's dates.
        /// </summary>
        public static void SetMinAndMaxDate(DateTimePicker pPicker, PeriodDto pPeriod)
        {
            SetMinAndMaxDate(pPicker, pPeriod.PeriodStartDatum, pPeriod.PeriodSlutDatum);
        }

        /// <summary>
        /// Limits the picker to the period's dates and shows pDatum.
        /// </summary>
        public static void SetMinAndMaxDate(DateTimePicker pPicker, PeriodDto pPeriod, DateTime pDatum)
        {
            SetMinAndMaxDate(pPicker, pPeriod);
            pPicker.Value = pDatum;
        }

        /// <summary>
        /// Limits the picker to the dates from pMinDate to pMaxDate; a value outside moves inside.
        /// </summary>
        public static void SetMinAndMaxDate(DateTimePicker pPicker, DateTime pMinDate, DateTime pMaxDate)
        {
            // The old range is widened first, so that the new minimum never lies past the old maximum.
            pPicker.MinDate = DateTimePicker.MinimumDateTime;
            pPicker.MaxDate = DateTimePicker.MaximumDateTime;
            pPicker.MinDate = pMinDate.Date;
            pPicker.MaxDate = pMaxDate.Date.AddDays(1).AddTicks(-1);
            if (pPicker.Value < pPicker.MinDate)
            {
                pPicker.Value = pPicker.MinDate;
            }
            if (pPicker.Value > pPicker.MaxDate)
            {
                pPicker.Value = pPicker.MaxDate;
            }
        }
    }
}
