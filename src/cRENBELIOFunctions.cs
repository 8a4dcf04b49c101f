/*
 * Works out the amount to pay for an item and builds its "amount @ unit price" text, using weight
 * when it is non-zero and quantity otherwise. WeightString relies on FormatVal to add the currency
 * symbol and two decimals to the price.
 */
using System;
using Microsoft.VisualBasic;

namespace RENBELIO
{
    public class cRENBELIOFunctions
    {
        public cRENBELIOFunctions()
        {
        }

        /// <summary>
        /// A non-zero weight takes precedence and dQty is then ignored; Math.Round uses its default
        /// midpoint rounding, to even.
        /// </summary>
        public static double CalcPriceToPay(double dPluWeight, double dQty, double dPluPrice)
        {
            double totalVal = 0;
            if (dPluWeight == 0)
            {
                totalVal = dQty * dPluPrice;
            }
            else
            {
                totalVal = dPluWeight * dPluPrice;
            }
            //Some rounding for 2 decimal places
            totalVal = Math.Round(totalVal, 2);
            return totalVal;
        }

        public static string WeightString(double dPluWeight, double dPluPrice, string szMask, string szCurrencySymbol, string szWeightString)
        {
            string szResult;
            if (dPluWeight != 0)
            {
                // Example: weight 1.25, mask "0.000", unit "kg", symbol "$", price 3 gives
                // "1.250kg @ $3.00/kg".
                szResult = Strings.Format(dPluWeight, szMask) + szWeightString + " @ " + FormatVal(dPluPrice, szCurrencySymbol) + "/" + szWeightString;
            }
            else
            {
                szResult = "@ " + FormatVal(dPluPrice, szCurrencySymbol);
            }
            return szResult;
        }

        private static string FormatVal(double dValue, string szCurrencySymbol)
        {
            string szResult = szCurrencySymbol + Strings.Format(dValue, "#0.00");
            // Moves the sign ahead of the symbol, so -5 with "$" gives "-$5.00" rather than
            // "$-5.00".
            if ((szCurrencySymbol.Length > 0) && (dValue < 0))
            {
                dValue = dValue * -1;
                szResult = @"-" + szCurrencySymbol + Strings.Format(dValue, "#0.00");
            }
            return szResult;
        }
    }
}
