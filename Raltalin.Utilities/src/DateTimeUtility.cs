/*
 * Static helpers that convert between calendar dates, 1-based day-of-year numbers and Swedish
 * month names, and that parse or format times of day and the birth date in a personnummer. Every
 * day-of-year calculation works the same way: take 1 January of the year and add the day number
 * minus one. Because of this, day numbers past the year's end spill into the next year instead of
 * failing. GetManadNamn runs through GetMonthFromDayInYear, and the whole-year case of the text
 * overload of GetStartAndEndDayForMonth uses GetLastDayInYear. The class is abstract and has only
 * static members, so it is used without an instance.
 */
using System;
using System.Globalization;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Date and time helpers (formerly CalenderUtility).
	/// </summary>
	public abstract class DateTimeUtility
	{
		#region Constants
		/// <summary>
		/// Month numbers 1 to 12 that serve as case labels in the month switches. Each Swedish
		/// spelling matches the name that GetMonthFromDayInYear returns for that month.
		/// </summary>
		private const int APRIL = 4;
		private const int AUGUSTI = 8;
		private const int DECEMBER = 12;
		private const int FEBRUARI = 2;
		private const int JANUARI = 1;
		private const int JULI = 7;
		private const int JUNI = 6;
		private const int MAJ = 5;
		private const int MARS = 3;
		private const int NOVEMBER = 11;
		private const int OKTOBER = 10;
		private const int SEPTEMBER = 9;
		#endregion

		/// <summary>
		/// The time of day plays no part in the result. 1 January gives 1, and 31 December gives
		/// 365 or 366.
		/// </summary>
		public static int GetDayOfYear(DateTime pDate)
		{
			return pDate.Date.DayOfYear;
		}
		
		/// <summary>
		/// The text is parsed with the current thread culture, so the formats it accepts depend on
		/// the machine. Text that is not a date throws FormatException. A null string becomes
		/// DateTime.MinValue and gives 1.
		/// </summary>
		public static int GetDayOfYear(string pDate)
		{
			DateTime newDate = Convert.ToDateTime(pDate);
			return newDate.Date.DayOfYear;
		}

		/// <summary>
		/// A null string throws ArgumentNullException before any format check is made.
		/// </summary>
		public static DateTime StringToDateTime(string pTheString)
		{
			// The text must match exactly, e.g. "2010-03-05 14:07:00"; otherwise FormatException.
			DateTime newDate = DateTime.ParseExact(pTheString, "yyyy-MM-dd HH:mm:ss", new CultureInfo("sv-se"));
			return newDate;
		}
		
		/// <summary>
		/// DateTime.IsLeapYear throws ArgumentOutOfRangeException for years outside 1 to 9999.
		/// </summary>
		public static bool IsLeapYear(int pYear)
		{
			return DateTime.IsLeapYear(pYear);
		}
		
		/// <summary>
		/// A true pAllMonths returns the full-range text without looking at the year or the day.
		/// Day numbers below 1 step back into the previous year. For year 1, and for any year that
		/// falls back to year 1, that step goes below DateTime.MinValue and throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static string GetMonthFromDayInYear(int pYear, int pDayInYear, bool pAllMonths)
		{
			if (pAllMonths == true)
			{
				return "Januari - December";
			}
			
			// Years outside 1..9999 fall back to year 1 instead of throwing. Example: year 2010,
			// day 32 gives 1 Feb, "Februari".
			DateTime myDate = new DateTime(pYear >= 1 && pYear <= 9999 ? pYear : 1, 1, 1);
			// Day values past the year's end move into the next year's months; for example, day
			// 366 in 2010 gives "Januari".
			myDate = myDate.AddDays(pDayInYear - 1);
			
			switch (myDate.Month)
			{
				case JANUARI:
					return "Januari";
				case FEBRUARI:
					return "Februari";
				case MARS:
					return "Mars";
				case APRIL:
					return "April";
				case MAJ:
					return "Maj";
				case JUNI:
					return "Juni";
				case JULI:
					return "Juli";
				case AUGUSTI:
					return "Augusti";
				case SEPTEMBER:
					return "September";
				case OKTOBER:
					return "Oktober";
				case NOVEMBER:
					return "November";
				case DECEMBER:
					return "December";
				default:
					return "";
			}
		}
		
		/// <summary>
		/// Unlike GetMonthFromDayInYear, a year outside 1 to 9999 throws here. For example, year
		/// 2012 with day 60 gives 29 February 2012, and day 367 in that year gives 1 January of the
		/// next year.
		/// </summary>
		public static string GetDateFromYearAndDay(int pYear, int pDayInYear)
		{
			DateTime newDate = new DateTime(pYear,1,1);
			// The output format follows the current culture.
			return newDate.AddDays(pDayInYear - 1).ToShortDateString();
		}
		
		/// <summary>
		/// The method builds 1 January of the following year and steps back one day. For pYear 9999
		/// the next year is out of DateTime's range, so the constructor throws.
		/// </summary>
		public static int GetLastDayInYear(int pYear)
		{
			DateTime newDate = new DateTime(pYear + 1,1,1);
			// Returns 366 for leap years and 365 otherwise, e.g. 2012 gives 366.
			return newDate.AddDays(-1).DayOfYear;
		}
		
		/// <summary>
		/// Each month case uses the DayOfYear of the 1st as startDay. It then adds DaysInMonth
		/// minus one days, so endDay always falls on the month's last day within the same year.
		/// pMonth is lowered with the current culture, and a null pMonth throws
		/// NullReferenceException. A year outside 1 to 9999 throws from the DateTime constructor.
		/// </summary>
		public static void GetStartAndEndDayForMonth(int year, string pMonth, out int startDay, out int endDay)
		{
			startDay = 0;
			endDay = 0;
			
			DateTime newDate;
			// Swedish month names, case-insensitive. "hela året" or any unknown text gives the
			// whole year: for 2012, 1..366.
			switch (pMonth.ToLower())
			{
				case "januari":
					newDate = new DateTime(year,1,1);
					startDay = newDate.DayOfYear;
					// Example for February 2012: start 32, DaysInMonth 29, end 32+28=60.
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,1)-1).DayOfYear;
					break;

				case "februari":
					newDate = new DateTime(year,2,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,2)-1).DayOfYear;
					break;
					
				case "mars":
					newDate = new DateTime(year,3,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,3)-1).DayOfYear;
					break;
					
				case "april":
					newDate = new DateTime(year,4,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,4)-1).DayOfYear;
					break;

				case "maj":
					newDate = new DateTime(year,5,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,5)-1).DayOfYear;
					break;
					
				case "juni":
					newDate = new DateTime(year,6,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,6)-1).DayOfYear;
					break;
					
				case "juli":
					newDate = new DateTime(year,7,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,7)-1).DayOfYear;
					break;
					
				case "augusti":
					newDate = new DateTime(year,8,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,8)-1).DayOfYear;
					break;

				case "september":
					newDate = new DateTime(year,9,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,9)-1).DayOfYear;
					break;
					
				case "oktober":
					newDate = new DateTime(year,OKTOBER,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,OKTOBER)-1).DayOfYear;
					break;
					
				case "november":
					newDate = new DateTime(year,NOVEMBER,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,NOVEMBER)-1).DayOfYear;
					break;

				case "december":
					newDate = new DateTime(year,DECEMBER,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,DECEMBER)-1).DayOfYear;
					break;
					
				case "hela året":
					newDate = new DateTime(year,1,1);
					startDay = newDate.DayOfYear;
					endDay = GetLastDayInYear(year);
					break;

				default:
					newDate = new DateTime(year,1,1);
					startDay = newDate.DayOfYear;
					endDay = GetLastDayInYear(year);
					break;
			}
		}
		
		/// <summary>
		/// Gives the same day ranges as the text overload, keyed on the month number. Unlike that
		/// overload, this one has no whole-year case.
		/// </summary>
		public static void GetStartAndEndDayForMonth(int year, int pMonth, out int startDay, out int endDay)
		{
			startDay = 0;
			endDay = 0;
			
			DateTime newDate;
			// Numbers outside 1..12 leave both out values at 0.
			switch (pMonth)
			{
				case JANUARI:
					newDate = new DateTime(year,1,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,1)-1).DayOfYear;
					break;

				case FEBRUARI:
					newDate = new DateTime(year,2,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,2)-1).DayOfYear;
					break;
					
				case MARS:
					newDate = new DateTime(year,3,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,3)-1).DayOfYear;
					break;
					
				case APRIL:
					newDate = new DateTime(year,4,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,4)-1).DayOfYear;
					break;

				case MAJ:
					newDate = new DateTime(year,5,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,5)-1).DayOfYear;
					break;
					
				case JUNI:
					newDate = new DateTime(year,6,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,6)-1).DayOfYear;
					break;
					
				case JULI:
					newDate = new DateTime(year,7,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,7)-1).DayOfYear;
					break;
					
				case AUGUSTI:
					newDate = new DateTime(year,8,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,8)-1).DayOfYear;
					break;

				case SEPTEMBER:
					newDate = new DateTime(year,9,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,9)-1).DayOfYear;
					break;
					
				case OKTOBER:
					newDate = new DateTime(year,OKTOBER,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,OKTOBER)-1).DayOfYear;
					break;
					
				case NOVEMBER:
					newDate = new DateTime(year,NOVEMBER,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,NOVEMBER)-1).DayOfYear;
					break;

				case DECEMBER:
					newDate = new DateTime(year,DECEMBER,1);
					startDay = newDate.DayOfYear;
					endDay = newDate.AddDays(DateTime.DaysInMonth(year,DECEMBER)-1).DayOfYear;
					break;
			}
		}

		/// <summary>
		/// The date of a day of the year; day 1 is 1 January.
		/// </summary>
		public static DateTime GetDateFromYearAndDayAsDateTime(int pYear, int pDayInYear)
		{
			// Day 0 gives 31 December of the previous year. Day 366 in a non-leap year gives 1
			// January of the next year.
			return new DateTime(pYear, 1, 1).AddDays(pDayInYear - 1);
		}

		/// <summary>
		/// The Swedish name of a month, 1 to 12.
		/// </summary>
		public static string GetManadNamn(int pMonth)
		{
			// Builds the 1st of the month in 2001 and maps its day number back to a name; only the
			// month matters. For example, 3 gives day 60 and then "Mars". A month outside 1 to 12
			// throws ArgumentOutOfRangeException from the DateTime constructor.
			return GetMonthFromDayInYear(2001, new DateTime(2001, pMonth, 1).DayOfYear, false);
		}

		/// <summary>
		/// The last date of the month of the given date.
		/// </summary>
		public static DateTime GetLastDateOfMonth(DateTime pDate)
		{
			// The result is midnight of the last day, because the time of day is dropped. For
			// example, 10 February 2012 at 15:00 gives 29 February 2012 at 00:00.
			return new DateTime(pDate.Year, pDate.Month, DateTime.DaysInMonth(pDate.Year, pDate.Month));
		}

		/// <summary>
		/// The birth date (yyyy-MM-dd) in a personnummer such as 19450312-1234 or 450312-1234, or ""
		/// when it holds none. A six-digit date is placed in the last hundred years.
		/// </summary>
		public static string GetDatumFromPersonnummer(string pPersonnummer)
		{
			// The birth digits are the part before the first '-' or '+'. Twelve digits written
			// without a separator fail the length check below and give "". A null input throws
			// NullReferenceException.
			string digits = pPersonnummer.Split('-', '+')[0].Trim();
			if (digits.Length == 6)
			{
				// Two-digit years later than the current two-digit year are placed in the previous
				// century. For example, if the current year ends in 25, then 450312 becomes
				// 19450312 and 100312 becomes 20100312. A '+' separator also moves the date back
				// one century. Non-digit text in the first two characters throws FormatException.
				int century = DateTime.Today.Year / 100;
				if (Convert.ToInt32(digits.Substring(0, 2)) > DateTime.Today.Year % 100 || pPersonnummer.Contains("+"))
				{
					century--;
				}
				digits = century + digits;
			}
			DateTime date;
			// TryParseExact rejects impossible dates such as 19450230, so these also give "".
			return digits.Length == 8 && DateTime.TryParseExact(digits, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
				? date.ToString("yyyy-MM-dd") : "";
		}

		/// <summary>
		/// Age in whole years at pDate of someone born on pBirthDate.
		/// </summary>
		public static int CalculateAge(DateTime pBirthDate, DateTime pDate)
		{
			// Subtracts one when the birthday has not yet been reached by pDate, time of day
			// included. For example, someone born on 29 February 2000 is 1 on 28 February 2001,
			// because AddYears clamps to 28 February. If pDate is before the birth date, the age
			// comes out negative.
			int age = pDate.Year - pBirthDate.Year;
			if (pDate < pBirthDate.AddYears(age))
			{
				age--;
			}
			return age;
		}

		//Time related
		public static string ConvertDateTimeToTime(DateTime newDateTime)
		{
			// Example: 14:07:33 gives "2010-03-05 14:07:33", then "14:07:33", then "14:07".
			string theTime = newDateTime.ToString("yyyy'-'MM'-'dd HH':'mm':'ss");
			// The quoted separators keep a literal colon and dash even in cultures with other
			// separators. This means the text after the space always starts with the five
			// characters HH:mm.
			theTime = theTime.Substring(theTime.IndexOf(" ") + 1);
			return theTime.Substring(0,5);
		}

		/// <summary>
		/// The hours are the text before the first ':', read as an integer. For example, "07:30"
		/// gives "7", so leading zeros are lost. Text without a colon is read whole. Text that is
		/// not a number throws FormatException.
		/// </summary>
		public static string GetHoursFromValidDateTimeString(string validTime)
		{
			int hours;
			char[] delimiter = new char[] { ':' };
			string[] time = validTime.Split(delimiter);
			// Hours have no range check, unlike minutes.
			hours = Convert.ToInt32(time[0]);
			return "" + hours;
		}

		/// <summary>
		/// Text without a ':' throws IndexOutOfRangeException. Only the upper bound is checked, so
		/// a negative value such as "10:-5" gives "-5". For example, "08:05:30" gives "5".
		/// </summary>
		public static string GetMinutesFromValidDateTime(string validTime)
		{
			int minutes;
			char[] delimiter = new char[] { ':' };
			string[] time = validTime.Split(delimiter);
			minutes = Convert.ToInt32(time[1]);
			if(minutes > 59)
			{
				throw new ArgumentException("Minutes > 59 not allowed.","validTime");
			}
			return "" + minutes;
		}
		
		/// <summary>
		/// Text is parsed with the current culture and compared with the local time, time of day
		/// included. Date-only text means midnight, so today's date counts as current. A null
		/// string becomes DateTime.MinValue and gives true.
		/// </summary>
		public static bool CheckIfDateIsCurrentOrOlder(string aDate)
		{
			DateTime theCurrentDateTime = DateTime.Now;
			DateTime someDateTime = Convert.ToDateTime(aDate);

			if (someDateTime <= theCurrentDateTime)
			{
				return true;
			}

			return false;
		}


		/// <summary>
		/// Example: 135 gives "02:15". Hours are padded only to two digits, so 6000 gives "100:00".
		/// </summary>
		public static string ConvertMinutesToValidTime(int totalminutes)
		{
			// Integer division truncates toward zero, so negative totals keep their sign on the
			// minutes. For example, -30 gives "00:-30".
			int hours = totalminutes / 60;
			int minutes = totalminutes - (hours * 60);
			string strHours = "" + hours;
			string strMinutes = "" + minutes;
			if(strHours.Length == 1)
			{
				strHours = "0" + strHours;
			}
			if(strMinutes.Length == 1)
			{
				strMinutes = "0" + strMinutes;
			}

			return strHours + ":" + strMinutes;
		}
	}
}
