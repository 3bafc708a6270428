/*
 * Loads help texts for a form and picks the text for one control from them. The list is loaded
 * once by form name, and the static overload then searches it in memory for each control.
 */
using Advanced_JALDELIX.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class ExplainationController
    {
        /// <summary>
        /// Returns every row whose FRM_Name equals the given form name; the list is empty when none
        /// match.
        /// </summary>
        public List<Explaination> Explanation(string frm_Name)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                var explanation = context.Explainations.Where(x => x.FRM_Name == frm_Name);
                return explanation.ToList();
            }
        }

        /// <summary>
        /// Returns the Description of the first row whose ConrtolId matches. It returns an empty
        /// string when the list is null or has no match.
        /// </summary>
        public static string Explanation(List<Explaination> Explanations, string ControlID)
        {
            string result = "";

            if (Explanations != null)
            {
                var Exp = Explanations.Where(x => x.ConrtolId == ControlID);
                if (Exp.Count() > 0)
                {
                    result = Exp.FirstOrDefault().Description;
                }
            }

            return result;
        }
    }
}
