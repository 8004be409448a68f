/*
 * Supplies the SQL texts the generic ADO base runs against the cysalinCity table, one text per
 * operation. Select, delete and update all share an optional filter on @cysalinCityID. Insert and
 * update write the same six columns. The "any" select, delete and update overrides hand
 * caller-supplied fragments, together with their base text, to extension methods that produce the
 * final statement.
 */
using System;
using Core;
using Core.Repository;
using MyLibrary;

namespace zentaZa.Repository
{
    /// <summary>
    /// Repository for cysalinCity rows; the base class runs these SQL texts, and each override only
    /// supplies the statement.
    /// </summary>
    public  class cysalinCityRepository : GenericADORepository<zentaZa.Domain.cysalinCity>, IDisposable
    {
        /// <summary>
        /// Passes the connection string and provider name straight to the base; this class keeps no
        /// state of its own.
        /// </summary>
        public cysalinCityRepository(string pConnectionString, string pProviderName)
            : base(pConnectionString, pProviderName)
        {
        }

        //塞入顯示欄位.
        protected override string SelectSQL()
        {
            // The "OR @cysalinCityID IS NULL" clause makes the ID filter optional: a NULL value
            // returns every city, and a value returns only the matching row. The lines starting
            // with -- are SQL comments inside the string and filter nothing.
            var returnValue = @"
SELECT TOP 100 PERCENT *
    FROM cysalinCity A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	  AND (A.cysalinCityID = @cysalinCityID OR @cysalinCityID IS NULL)

    ORDER BY  A.cysalinOrderNo    --A.bnkBankNo, A.bnksBankSubNo
";

            return returnValue;
        }

        protected override string SelectAnySQL(string pSELECT, string pWHERE, string pORDER)
        {
            // Unlike SelectSQL, this text uses no parameters, so the only narrowing comes from
            // pSELECT, pWHERE and pORDER as SelectExtension applies them.
            var returnValue = @"
SELECT TOP 100 PERCENT *
    FROM cysalinCity A
    WHERE 1 = 1
    ORDER BY  A.cysalinOrderNo    ---A.bnkBankNo, A.bnksBankSubNo
";
            return returnValue.SelectExtension(pSELECT, pWHERE, pORDER);
        }

        protected override string InsertSQL()
        {
            // The column list and the VALUES list must keep the same order and count, six each.
            // Reordering one without the other would store values in the wrong columns.
            var returnValue = @"
INSERT INTO cysalinCity
    (
	--  bnkBankNo, bnksBankSubNo, bnksBankSubName, bnksBankSubAlias, bnksToBankSubNo
    --, bnksToBankSubDate, bnksOldName, bnksMemo, bnksCreateDate, bnksStopFlag
    --, bnksStopDate
	  cysalinCityID,
cysalinCityName,
CreateDate,
StopFlag,
StopDate,
cysalinOrderNo

	)
VALUES
    (
	--@bnkBankNo, @bnksBankSubNo, @bnksBankSubName, @bnksBankSubAlias, @bnksToBankSubNo
    --, @bnksToBankSubDate, @bnksOldName, @bnksMemo, @bnksCreateDate, @bnksStopFlag
    --, @bnksStopDate
	 @cysalinCityID,
@cysalinCityName,
@CreateDate,
@StopFlag,
@StopDate,
@cysalinOrderNo

	)
";
            return returnValue;
        }

        protected override string DeleteSQL(string pWHERE)
        {
            // When @cysalinCityID is NULL the predicate is true for every row, so this DELETE removes
            // all cities unless pWHERE narrows it.
            var returnValue = @"
DELETE A
    FROM cysalinCity A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinCityID = @cysalinCityID OR @cysalinCityID IS NULL)

";
            return returnValue.DeleteSqlExtension(pWHERE);
        }

        protected override string UpdateSQL(string pSET, string pWHERE)
        {
            // The SET list also assigns cysalinCityID from the same @cysalinCityID that the WHERE
            // filters on. When a single row is targeted by ID, its key is written back unchanged.
            var returnValue = @"
UPDATE A
    SET 
	    -- bnkBankNo = @bnkBankNo
        --,bnksBankSubNo = @bnksBankSubNo
        --,bnksBankSubName = @bnksBankSubName
        --,bnksBankSubAlias = @bnksBankSubAlias
        --,bnksToBankSubNo = @bnksToBankSubNo
        --,bnksToBankSubDate = @bnksToBankSubDate
        --,bnksOldName = @bnksOldName
        --,bnksMemo = @bnksMemo
        --,bnksCreateDate = @bnksCreateDate
        --,bnksStopFlag = @bnksStopFlag
        --,bnksStopDate = @bnksStopDate
		cysalinCityID = @cysalinCityID,
cysalinCityName = @cysalinCityName,
CreateDate = @CreateDate,
StopFlag = @StopFlag,
StopDate = @StopDate,
cysalinOrderNo = @cysalinOrderNo


    FROM cysalinCity A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinCityID = @cysalinCityID OR @cysalinCityID IS NULL)

";
            // The same NULL rule applies here: a NULL @cysalinCityID makes the WHERE match every row,
            // so all cities get the same values.
            return returnValue.UpdateSqlExtension(pSET, pWHERE);
        }
    }
}
