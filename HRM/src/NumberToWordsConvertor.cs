namespace HRM
{
    /// <summary>
    /// Amounts in words for the reports: NumberToString in Vietnamese (through
    /// Globals.String_Num2Text), NumberToWords in English for the bank's payroll list.
    /// </summary>
    public class NumberToWordsConvertor
    {
        private static readonly string[] Units = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
            "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
        private static readonly string[] Tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

        /// <summary>
        /// The whole part of an amount written "##0.#0" (with either decimal symbol), in Vietnamese
        /// words, e.g. "1250000.00" gives "một triệu hai trăm năm mươi nghìn".
        /// </summary>
        public static string NumberToString(string number)
        {
            int cut = number.LastIndexOfAny(new[] { '.', ',' });
            return Globals.String_Num2Text(cut >= 0 && number.Length - cut == 3 ? number.Substring(0, cut) : number, false);
        }

        /// <summary>
        /// English words, e.g. 1234 gives "one thousand two hundred thirty-four".
        /// </summary>
        public string NumberToWords(int number)
        {
            if (number < 0)
                return "minus " + NumberToWords(-number);
            if (number < 20)
                return Units[number];
            if (number < 100)
                return Tens[number / 10] + (number % 10 > 0 ? "-" + Units[number % 10] : "");
            foreach (var scale in new[] { new { Size = 1000000000, Name = "billion" }, new { Size = 1000000, Name = "million" }, new { Size = 1000, Name = "thousand" }, new { Size = 100, Name = "hundred" } })
                if (number >= scale.Size)
                    return NumberToWords(number / scale.Size) + " " + scale.Name + (number % scale.Size > 0 ? " " + NumberToWords(number % scale.Size) : "");
            return "";
        }
    }
}
