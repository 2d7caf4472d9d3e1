using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Checks of what the user types. The key checks are set as KeyPressEventArgs.Handled by the
	/// callers, so they return true for a key that is NOT allowed (the key is then dropped);
	/// control keys such as Backspace are always allowed.
	/// </summary>
	public static class ValidationUtility
	{
		/// <summary>
		/// True when any control in the container (or in the containers inside it) has an error
		/// set on the error provider, i.e. the form's data is not valid.
		/// </summary>
		public static bool ValidateFormData(this Control pContainer, ErrorProvider pErrorProvider)
		{
			foreach (Control control in GetControlsWithErrorInfo(pContainer, pErrorProvider))
			{
				if (pErrorProvider.GetError(control).Length > 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The controls in the container that the error provider holds an entry for. Only these are
		/// asked: Mono's ErrorProvider adds an error icon control beside every control it is asked
		/// about, which would grow the container while it is gone through.
		/// </summary>
		private static List<Control> GetControlsWithErrorInfo(Control pContainer, ErrorProvider pErrorProvider)
		{
			FieldInfo field = typeof(ErrorProvider).GetField("controls", BindingFlags.Instance | BindingFlags.NonPublic)
				?? typeof(ErrorProvider).GetField("items", BindingFlags.Instance | BindingFlags.NonPublic);
			Hashtable entries = field == null ? null : field.GetValue(pErrorProvider) as Hashtable;
			if (entries != null)
			{
				return entries.Keys.OfType<Control>().Where(pContainer.Contains).ToList();
			}
			List<Control> controls = new List<Control>();
			AddControls(pContainer, controls);
			return controls;
		}

		private static void AddControls(Control pContainer, List<Control> pControls)
		{
			foreach (Control control in pContainer.Controls.Cast<Control>().ToList())
			{
				pControls.Add(control);
				AddControls(control, pControls);
			}
		}

		/// <summary>
		/// True when the text box holds nothing but white space.
		/// </summary>
		public static bool IsTextBoxTextEmpty(this TextBoxBase pTextBox)
		{
			return pTextBox.Text.Trim().Length == 0;
		}

		/// <summary>
		/// True when the drop-down list shows no text (nothing chosen or typed).
		/// </summary>
		public static bool IsDropDownTextEmpty(this Control pDropDown)
		{
			return (pDropDown.Text ?? string.Empty).Trim().Length == 0;
		}

		/// <summary>
		/// True (key not allowed) for a key that is not a digit.
		/// </summary>
		public static bool IsNumeric(char pKey)
		{
			return !char.IsControl(pKey) && !char.IsDigit(pKey);
		}

		/// <summary>
		/// True (key not allowed) for a key that has no place in an amount such as 49,99: allowed are
		/// digits, the decimal comma (or point) and the minus sign.
		/// </summary>
		public static bool IsValidCurrencyFormat(char pKey)
		{
			return !char.IsControl(pKey) && !char.IsDigit(pKey) && pKey != ',' && pKey != '.' && pKey != '-';
		}

		/// <summary>
		/// True (key not allowed) for a key that has no place in a phone number: allowed are digits,
		/// space, hyphen and plus.
		/// </summary>
		public static bool IsValidPhoneNumberFormat(char pKey)
		{
			return !char.IsControl(pKey) && !char.IsDigit(pKey) && pKey != ' ' && pKey != '-' && pKey != '+';
		}

		/// <summary>
		/// True (key not allowed) for a key that has no place in a postal code (123 45): allowed are
		/// digits and space.
		/// </summary>
		public static bool IsValidPostalCodeFormat(char pKey)
		{
			return !char.IsControl(pKey) && !char.IsDigit(pKey) && pKey != ' ';
		}

		/// <summary>
		/// True (key not allowed) for a key that has no place in a personal identity number
		/// (ÅÅÅÅMMDD-NNNN): allowed are digits and hyphen.
		/// </summary>
		public static bool IsValidSsnFormat(char pKey)
		{
			return !char.IsControl(pKey) && !char.IsDigit(pKey) && pKey != '-';
		}

		/// <summary>
		/// True when the text is one or more digits and nothing else.
		/// </summary>
		public static bool IsOnlyDigits(string pText)
		{
			return pText != null && Regex.IsMatch(pText, "^[0-9]+$");
		}

		/// <summary>
		/// The text between the first start delimiter and the end delimiter after it; empty when
		/// either is missing.
		/// </summary>
		public static string CaptureStringBetweenDelimeters(string pText, string pStart, string pEnd)
		{
			int start = pText.IndexOf(pStart);
			if (start < 0)
			{
				return string.Empty;
			}
			start += pStart.Length;
			int end = pText.IndexOf(pEnd, start);
			return end < 0 ? string.Empty : pText.Substring(start, end - start);
		}
	}
}
