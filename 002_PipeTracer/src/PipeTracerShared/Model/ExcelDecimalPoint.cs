/*
 * Lazily created singleton that maps the EXCEL_DECIMAL_SEPARATOR setting to a decimal separator
 * and builds a NumberFormatInfo with it. Each read goes back to the settings, so a change takes
 * effect at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
	public class ExcelDecimalPoint
	{
		static ExcelDecimalPoint _instance = null;
		static readonly Object syncLock = new Object();

		const string DEFAULT = ".";
		const string COMA = ",";

		List<string> _decimalPoints;

		private ExcelDecimalPoint() { }

		/// <summary>
		/// The lock ensures the instance is created only once, even when first reads happen at the
		/// same time.
		/// </summary>
		public static ExcelDecimalPoint Instance
        {
			get
            {
				lock (syncLock)
                {
					if (_instance == null)
						_instance = new ExcelDecimalPoint();

					return _instance;
                }
            }
        }

		public string CurrentDecimalSeparator
        {
			get
            {
				// An empty or "0" setting gives ".", which is also the first entry of
				// DecimalPoints, and any other stored text gives ",".
				string decimalSeparater = Settings.GetString("EXCEL_DECIMAL_SEPARATOR");
				if (string.IsNullOrEmpty(decimalSeparater) || decimalSeparater == "0")
					decimalSeparater = DEFAULT;
				else
					decimalSeparater = COMA;

				return decimalSeparater;
			}
			set
            {
				Settings.Put("EXCEL_DECIMAL_SEPARATOR", value);
			}
        }

		public List<string> DecimalPoints
        {
			get
            {
				if (_decimalPoints == null)
					_decimalPoints = new List<string> { DEFAULT, COMA};

				return _decimalPoints;
			}
        }

		public NumberFormatInfo GetNumberFormatInfo()
		{
			// A new instance is built on each call; only its decimal separator differs from the
			// NumberFormatInfo defaults.
			NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = CurrentDecimalSeparator }; //Assign char defined by the user

			return format;
		}
	}
}
