/*
 * Two nested enums with explicit numbers: transaction types run 1 through 5, while report kinds
 * use 1 and 2, then 8 through 11.
 */
namespace sabt.Domain
{
    public static class Enums
    {
        public enum enumTransactionType
        {
            Documental = 1,
            Service = 2,
            Inquiry = 3,
            Remaining = 4,
            OnePage = 5
        }

        public enum enumTransactionReportKind
        {
            NotIncludeCommision = 1,
            IncludeCommision = 2,
            ServiceTrans = 8,
            InquiryTrans = 9,
            RemainingTrans = 10,
            OnePageTrans = 11
        }
    }
}
