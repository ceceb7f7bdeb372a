using System;

namespace BC_Utilities
{
    /// <summary>
    /// Small text helpers shared by the forms.
    /// </summary>
    public class BcUtilities
    {
        /// <summary>
        /// Returns the value of pValue as an Int32, or pDefault when pValue is null, empty, not a
        /// whole number or out of range. Spaces around the digits are allowed, so "  42 " gives 42.
        /// </summary>
        public int StrToInt32Def(string pValue, int pDefault)
        {
            int vResult;
            if (Int32.TryParse(pValue, out vResult))
            {
                return vResult;
            }
            return pDefault;
        }

        /// <summary>
        /// Cuts one display line of at most pMaxLen characters off the front of pText, at a word
        /// boundary, and returns it without surrounding spaces. pRestLen receives how many
        /// characters of pText come after the cut, so the rest is the last pRestLen characters of
        /// pText (it may begin with the space the line was cut at). When pText fits in pMaxLen the
        /// whole text is returned and pRestLen is 0. A word longer than pMaxLen is cut inside the
        /// word. pRestLen is never more than pText.Length, and it is always less than pText.Length
        /// when pText is not empty and pMaxLen is positive, so repeated calls on the rest end.
        /// For example "Product not found in this batch" with 12 gives "Product not" and 20.
        /// </summary>
        public static string StrWordTrunc(string pText, int pMaxLen, out int pRestLen)
        {
            if (pText == null)
            {
                pRestLen = 0;
                return String.Empty;
            }
            if (pMaxLen <= 0)
            {
                pRestLen = pText.Length;
                return String.Empty;
            }
            if (pText.Length <= pMaxLen)
            {
                pRestLen = 0;
                return pText.Trim();
            }
            // The character just after the line may itself be the space to cut at, so the search
            // looks at pMaxLen + 1 characters.
            int vCut = pText.LastIndexOf(' ', pMaxLen);
            string vLine = (vCut > 0) ? pText.Substring(0, vCut).Trim() : String.Empty;
            if (vLine.Length == 0)
            {
                // No space inside the line, or only leading spaces: cut the word itself.
                vCut = pMaxLen;
                vLine = pText.Substring(0, vCut).Trim();
            }
            pRestLen = pText.Length - vCut;
            return vLine;
        }
    }
}
