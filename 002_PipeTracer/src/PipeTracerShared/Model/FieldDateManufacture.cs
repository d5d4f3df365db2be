/*
 * Derives a year-month string from the owning Code's identifier rather than from the data passed
 * in. The string is left empty when the identifier is empty or its gate digits are below 20.
 */
using System;
namespace PipeTracerShared.Model
{
    public class FieldDateManufacture : CodeField
    {
        public FieldDateManufacture(int order, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section) : base(order, name, table, length, isIdentifier, sortOrder, units, optional, visible, headerOrder, headerName, exportFieldId, alias, unitSystem, section)
        {
        }

        public override void SetFieldData(string data)
        {
            try
            {
                // The data argument is ignored; every digit read below comes from Code.Identifier.
                string manufacture = this.Code.Identifier.ToString();

                if (manufacture.Length == 0)
                {
					_strData = "";
                    return;
                }

                // The two digits from index 1 gate the conversion; values under 20 store an empty
                // string.
                int year = Int32.Parse(manufacture.Substring(1, 2));

                if (year < 20)
                {
                    _strData = "";
                }
                else
                {
                    // Reads two year digits from index 3 and a three-digit day number from index
                    // 5, so the identifier needs at least eight characters or Substring throws.
                    int yearCharacters = Int32.Parse(manufacture.Substring(3, 2));
                    int dayCharacters = Int32.Parse(manufacture.Substring(5, 3));

                    if (dayCharacters > 400)
                    {
                        // Day numbers above 400 are shifted down by 400, so 445 is read as day 45.
                        dayCharacters -= 400;
                    }
                    // Adds the digits to the start of the current millennium: in 2024, 2024 - 24
                    // gives 2000, so "23" becomes 2023.
                    yearCharacters = (DateTime.Now.Year - DateTime.Now.Year % 1000) + yearCharacters;
                    // Day 45 of 2023 is January 1 plus 44 days, which formats as "2023-02".
                    DateTime dtParsed = new DateTime(yearCharacters, 1, 1).AddDays(dayCharacters - 1);
					_strData = dtParsed.ToString("yyyy-MM");
                }

            }
            catch (Exception e)
            {
				throw new InvalidCodeException(Name + " " + e.Message);
            }
        }

        public override string GetFormattedName()
        {
            return Name;
        }

        public override string GetFormattedValue()
        {
            return _strData;
        }

        public override string GetFormattedHeaderName()
        {
            return HeaderName;
        }

        public override Unit GetUnit()
        {
            throw new NotImplementedException();
        }
    }
}
