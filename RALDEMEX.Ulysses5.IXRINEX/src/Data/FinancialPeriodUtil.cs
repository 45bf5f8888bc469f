/*
 * Finds accounting periods through an IEntityRetriever by comparing PeriodEndDate or matching
 * FinancialPeriodName; each `as` cast yields null when no FinancialPeriod comes back.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using NHibernate.Criterion;
using Ulysses.SessionMgmt;
using Nullables;

namespace RALDEMEX.Ulysses5.IXRINEX.Data
{
    public static class FinancialPeriodUtil
    {
        /// <summary>
        /// Looks for periods ending before current's end date, ordered with the flag false where
        /// GetNext passes true; current must not be null.
        /// </summary>
        public static FinancialPeriod GetPrevious(FinancialPeriod current, IEntityRetriever r)
        {
            return r.FindOrderedEntity("FinancialPeriod", "<", "PeriodEndDate", current.PeriodEndDate, "PeriodEndDate", false) as FinancialPeriod;
        }
        public static FinancialPeriod GetNext(FinancialPeriod current, IEntityRetriever r)
        {
            return r.FindOrderedEntity("FinancialPeriod", ">", "PeriodEndDate", current.PeriodEndDate, "PeriodEndDate", true) as FinancialPeriod;
        }
        public static FinancialPeriod GetContainingDate(DateTime date, IEntityRetriever r)
        {
            // The date is wrapped in NullableDateTime to match the PeriodEndDate values the other
            // lookups pass.
            return r.FindOrderedEntity("FinancialPeriod", ">=", "PeriodEndDate", new NullableDateTime(date), "PeriodEndDate", true) as FinancialPeriod;
        }
        public static FinancialPeriod GetNamed(string name, IEntityRetriever r)
        {
            return r.FindEntity("FinancialPeriod", "=", "FinancialPeriodName", name) as FinancialPeriod;
        }
    }
}
