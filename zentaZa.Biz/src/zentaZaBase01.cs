/*
 * Passes a year and connection text to zentaZa01 and returns its system number.
 */
using zentaZa.DAT;

namespace zentaZa.Biz
{
    public class zentaZaBase01
    {
        #region Common Functions
        public int getSystemNo(int tmpDefault_Year, string tmpConnectionTxt)
        {
            // Each call creates a new zentaZa01, so no instance is shared between calls.
            return new zentaZa01().getSystemNo(tmpDefault_Year, tmpConnectionTxt);
        }
        #endregion
    }
}
