using System.Data;

namespace sabt
{
    /// <summary>
    /// The datasets frmReport binds its reports to. Each holds one empty table, so a BindingSource
    /// can name it before any load; DataSet.Load adds the columns from the query's reader.
    /// </summary>
    public class sabtDataSet : DataSet
    {
        public sabtDataSet()
        {
            Tables.Add("tblTransaction");
        }
    }

    public class sabtnDataSet : DataSet
    {
        public sabtnDataSet()
        {
            Tables.Add("History");
        }
    }
}

namespace sabt.sabtDataSetTableAdapters
{
    public class tblTransactionTableAdapter
    {
        public bool ClearBeforeFill { get; set; }
    }
}

namespace sabt.sabtnDataSetTableAdapters
{
    public class HistoryTableAdapter
    {
        public bool ClearBeforeFill { get; set; }
    }
}
