/*
 * Turns a hex diagnostic trouble code into its letter form: ECUDTCCode splits the first hex digit
 * into two bit pairs, bits01 maps the high pair to a system letter and bits23 maps the low pair to
 * a digit, then the remaining characters are appended unchanged.
 */
using System;

namespace D_PDU_Demo
{
    public class DTCodeConverter
    {
        public static string ECUDTCCode(string Code)
        {
            string strFormat = Code.Substring(0, 1);
            // Convert.ToString drops leading zeros, so "3" gives "11"; the padding below restores
            // four digits as "0011".
            string strBinary = Convert.ToString((Convert.ToInt64(strFormat, 16)), 2);
            string strAppend = "";
            string strFirstBit;
            string strSecondBit;
            if (strBinary.Length != 4)
            {
                for (int i = 0; i < (4 - strBinary.Length); i++)
                {
                    strAppend += 0.ToString();
                }
            }
            strBinary = strAppend + strBinary;
            strFirstBit = strBinary.Substring(0, 2);
            strSecondBit = strBinary.Substring(2, 2);
            // Example: "C123" gives "1100", so "11" becomes U and "00" becomes 0, yielding
            // "U0123".
            return bits01(strFirstBit) + bits23(strSecondBit) + Code.Substring(1, (Code.Length - 1));
        }
        public static string bits01(string firstbit)
        {
            string name = null;
            switch (firstbit)
            {
                case "00":
                    name = "P";
                    break;
                case "01":
                    name = "C";
                    break;
                case "10":
                    name = "B";
                    break;
                case "11":
                    name = "U";
                    break;
                // ECUDTCCode always passes two binary digits, so this case is not reached from
                // there; any other input returns null.
                default:
                    break;
            }
            return name;
        }
        public static string bits23(string Secondbit)
        {
            string code = null;
            switch (Secondbit)
            {
                case "00":
                    code = "0";
                    break;
                case "01":
                    code = "1";
                    break;
                case "10":
                    code = "2";
                    break;
                case "11":
                    code = "3";
                    break;
                // As in bits01, only input other than two binary digits lands here, and the method
                // then returns null.
                default:
                    break;
            }
            return code;
        }
    }  
}
