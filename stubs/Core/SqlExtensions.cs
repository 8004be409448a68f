// Replaces MyLibrary's SQL text extensions that the repository calls; a null or empty part leaves
// the text as it is.
namespace MyLibrary
{
    public static class SqlExtensions
    {
        // pSELECT replaces the * column list, pWHERE is added before the ORDER BY, pORDER replaces its list.
        public static string SelectExtension(this string pSQL, string pSELECT, string pWHERE, string pORDER)
        {
            var index = pSQL.LastIndexOf("ORDER BY");
            var returnValue = pSQL.Substring(0, index);
            if (!string.IsNullOrEmpty(pSELECT))
            {
                returnValue = returnValue.Replace("*", pSELECT);
            }
            return returnValue.DeleteSqlExtension(pWHERE) + (string.IsNullOrEmpty(pORDER) ? pSQL.Substring(index) : "ORDER BY " + pORDER);
        }

        public static string DeleteSqlExtension(this string pSQL, string pWHERE)
        {
            return string.IsNullOrEmpty(pWHERE) ? pSQL : pSQL + "\n    AND (" + pWHERE + ")\n";
        }

        // pSET replaces all between SET and FROM.
        public static string UpdateSqlExtension(this string pSQL, string pSET, string pWHERE)
        {
            var returnValue = pSQL;
            if (!string.IsNullOrEmpty(pSET))
            {
                var start = returnValue.IndexOf("SET") + 3;
                returnValue = returnValue.Substring(0, start) + " " + pSET + "\n    " + returnValue.Substring(returnValue.IndexOf("FROM", start));
            }
            return returnValue.DeleteSqlExtension(pWHERE);
        }
    }
}
