/*
 * Builds arithmetic expressions by textual substitution and evaluates them. componiFormula
 * replaces each key with its value. valutaFormula then computes the result through
 * DataTable.Compute and returns text: the number, a single space for an empty formula, or "Err".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace JalvoTra
{
    public class RoutineFormule
    {
        

        public static string componiFormula(string formula, List<KeyValuePair<string, object>> listKeyValues)
        {
            if (formula != null)
            {
                foreach (KeyValuePair<string,object> item in listKeyValues )
                {
                    // Replacements run in list order. A key that occurs inside a later key, such
                    // as "L" before "LA", also rewrites that later key's text. Invariant culture
                    // keeps decimals as "2.5", which Compute can read.
                    formula = formula.Replace(item.Key, Convert.ToString(item.Value, CultureInfo.InvariantCulture));
                }
            }
            else
            {
                formula = "";
            }
           
            return formula;
            
        }
        /// <summary>
        /// For example, "2*3+1" computes to 7 and returns "7". The result is parsed and formatted
        /// with the current culture. A null formula throws at Equals and is caught, so it returns
        /// "Err".
        /// </summary>
        public static string valutaFormula(string formula)
        {
            
            try
            {
                if(formula.Equals(""))
                {
                    // Empty input is turned into a space so the later check can return " " instead
                    // of "Err" when Compute gives no number.
                    formula = " ";
                }

                float floatRes = 0;

                DataTable dt = new DataTable();

                if(float.TryParse(dt.Compute(formula, "").ToString(), out floatRes))
                {
                    return floatRes.ToString(); 
                }
                else
                {
                    if(formula == " ")
                    {
                        return " ";
                    }
                    return "Err";
                }

                
            }
            catch (Exception)
            {
                return "Err";
            }
            
        }
    }
}
