/*
 * Shows one of several embedded RDLC reports over rows read from a per-year Access database, and
 * counts prints of the single-transaction reports. The constructor picks that year's connection
 * string before InitializeComponent builds the viewer, whose two report data sources reach the two
 * typed datasets through binding sources. The caller then sets kind, TrID and param1 to param5 and
 * shows the form. The Shown handler switches on kind, runs a query, loads one dataset, chooses the
 * report definition and refreshes the viewer. When the user prints, PrintingBegin adds one to the
 * transaction's printed count in the same year's database.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Microsoft.Reporting.WinForms;

using FarsiLibrary.Utils;
using sabt.Domain;
using sabt.Helpers;

namespace sabt
{
    public class frmReport : Form
    {
        /// <summary>
        /// Container that owns the two binding sources, so Dispose releases them with the form.
        /// </summary>
        private IContainer components = null;
        private ReportViewer reportViewer1;
        private BindingSource tblTransactionBindingSource;
        /// <summary>
        /// Holds tblTransaction rows for the transaction reports and for list kind 4.
        /// </summary>
        private sabtDataSet sabtDataSet;
        private sabt.sabtDataSetTableAdapters.tblTransactionTableAdapter tblTransactionTableAdapter;
        private BindingSource HistoryBindingSource;
        /// <summary>
        /// Holds History rows for kinds 5, 6 and 7; each case fills only one of the two datasets.
        /// </summary>
        private sabtnDataSet sabtnDataSet;
        private sabt.sabtnDataSetTableAdapters.HistoryTableAdapter HistoryTableAdapter;

        /// <summary>
        /// Set once in the constructor and read by both the Shown and PrintingBegin handlers, so
        /// loading and print counting always use the same year's database.
        /// </summary>
        private string ConnectionString { get; set; }

        /// <summary>
        /// With no year given, the current Shamsi year as four digits selects the database.
        /// </summary>
        public frmReport()
        {
            SetConnectionString(DateTimeHelper.ToShamsiYear4Digit(DateTime.Now));
            InitializeComponent();
        }


        /// <summary>
        /// Opens the database of selectedYear instead, for example an earlier year's file, and
        /// print counts are then written there too.
        /// </summary>
        public frmReport(int selectedYear)
        {
            SetConnectionString(selectedYear);
            InitializeComponent();
        }

        /// <summary>
        /// Disposing is true on an explicit Dispose; the viewer itself goes with base.Dispose
        /// because it sits in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each binding source wraps one table of a typed dataset and is added to the viewer as a
        /// report data source. The names sabtDataSet_tblTransaction and sabtDataSet_History must
        /// match the dataset names inside the RDLC definitions, or the report finds no data.
        /// ListOld.rdlc is set only as a starting value; Shown replaces it for every kind it
        /// handles. The BeginInit and EndInit calls bracket the setup so each binding source
        /// resolves its DataMember against its DataSource as one step.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            this.tblTransactionBindingSource = new BindingSource(this.components);
            this.sabtDataSet = new sabtDataSet();
            this.HistoryBindingSource = new BindingSource(this.components);
            this.sabtnDataSet = new sabtnDataSet();
            this.reportViewer1 = new ReportViewer();
            this.tblTransactionTableAdapter = new sabt.sabtDataSetTableAdapters.tblTransactionTableAdapter();
            this.HistoryTableAdapter = new sabt.sabtnDataSetTableAdapters.HistoryTableAdapter();
            ((ISupportInitialize)(this.tblTransactionBindingSource)).BeginInit();
            ((ISupportInitialize)(this.sabtDataSet)).BeginInit();
            ((ISupportInitialize)(this.HistoryBindingSource)).BeginInit();
            ((ISupportInitialize)(this.sabtnDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tblTransactionBindingSource
            // 
            this.tblTransactionBindingSource.DataMember = "tblTransaction";
            this.tblTransactionBindingSource.DataSource = this.sabtDataSet;
            // 
            // sabtDataSet
            // 
            this.sabtDataSet.DataSetName = "sabtDataSet";
            this.sabtDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // HistoryBindingSource
            // 
            this.HistoryBindingSource.DataMember = "History";
            this.HistoryBindingSource.DataSource = this.sabtnDataSet;
            // 
            // sabtnDataSet
            // 
            this.sabtnDataSet.DataSetName = "sabtnDataSet";
            this.sabtnDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "sabtDataSet_tblTransaction";
            reportDataSource1.Value = this.tblTransactionBindingSource;
            reportDataSource2.Name = "sabtnDataSet_History";
            reportDataSource2.Value = this.HistoryBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ListOld.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(881, 545);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.PrintingBegin += new ReportPrintEventHandler(this.reportViewer1_PrintingBegin);
            // 
            // tblTransactionTableAdapter
            // 
            this.tblTransactionTableAdapter.ClearBeforeFill = true;
            // 
            // HistoryTableAdapter
            // 
            this.HistoryTableAdapter.ClearBeforeFill = true;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(881, 545);
            this.Controls.Add(this.reportViewer1);
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.frmReport_Load);
            this.Shown += new EventHandler(this.frmReport_Shown);
            ((ISupportInitialize)(this.tblTransactionBindingSource)).EndInit();
            ((ISupportInitialize)(this.sabtDataSet)).EndInit();
            ((ISupportInitialize)(this.HistoryBindingSource)).EndInit();
            ((ISupportInitialize)(this.sabtnDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Asks the data layer for the connection string of the given year's Access file.
        /// </summary>
        private void SetConnectionString(int SelectedYear)
        {
            ConnectionString = DAL.baseDAL.GetAccessConnectionString(SelectedYear);
        }

        /// <summary>
        /// Chooses the case in frmReport_Shown and is compared again in PrintingBegin. It must be
        /// set before the form is shown: any other value leaves the starting report with no rows
        /// loaded and no refresh.
        /// </summary>
        public short kind;
        /// <summary>
        /// Numeric text of an iTrID or HIS_ID. Convert.ToInt32 throws FormatException on
        /// non-numeric text, and turns null into 0.
        /// </summary>
        public string TrID;
        /// <summary>
        /// For kinds 4 and 5 this is the whole SELECT statement, run as given; param2 to param5
        /// become report parameters.
        /// </summary>
        public string param1;
        public string param2;
        public string param3;
        public string param4;
        public string param5;
        /// <summary>
        /// Shared by both handlers, so it always holds the last statement built by either one.
        /// </summary>
        private string QStr = "";

        /// <summary>
        /// Runs after the form is first displayed. The kind, TrID and param fields set by the
        /// caller are read here, not in the constructor.
        /// </summary>
        private void frmReport_Shown(object sender, EventArgs e)
        {
            switch (kind)
            {
                // Single transaction by iTrID, printed on the three-page layout.
                case (short)Enums.enumTransactionReportKind.NotIncludeCommision:

                    QStr = "SELECT * FROM tblTransaction WHERE iTrID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        // OleDb binds "?" placeholders by position, so the parameter name does not
                        // matter; only the order of Add calls counts.
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        // Clears every table so rows from a previous load do not stay in the
                        // report.
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ThreePage.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                // Same single-row load as above; only the report definition differs (four-page).
                case (short)Enums.enumTransactionReportKind.IncludeCommision:

                    QStr = "SELECT * FROM tblTransaction WHERE iTrID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.FourPage.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                // Filtered transaction list: the caller supplies both the query and the header
                // values.
                case 4:
                    QStr = param1;
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.List.rdlc";
                        // officer and uCode come from global state; date1, date2, kind and DocKind
                        // carry param2 to param5 unchanged into the report.
                        ReportParameter[] parameters = {
		                    new ReportParameter("officer", globals.__officer),
		                    new ReportParameter("uCode", globals.__uCode),
                            new ReportParameter("date1", param2),
                            new ReportParameter("date2", param3),
                            new ReportParameter("kind", param4),
                            new ReportParameter("DocKind", param5)	  
                        };
                        // Parameters must be set before RefreshReport, because the report is
                        // rendered with the values present at refresh time.
                        reportViewer1.LocalReport.SetParameters(parameters);
                        reportViewer1.RefreshReport();

                        // The viewer exposes no public setter for its default page setup, so its
                        // private m_pageSettings field is replaced by reflection. This gives
                        // landscape with zero margins. If the field is renamed, the loop just
                        // finds no match and the defaults stay. The settings are made only when
                        // the field is found: reading Margins throws when no printer is installed.
                        Type type = reportViewer1.GetType();
                        FieldInfo[] fields = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                        foreach (FieldInfo field in fields)
                        {
                            if (field.Name == "m_pageSettings")
                            {
                                PageSettings settings = new PageSettings();
                                settings.Landscape = true;
                                settings.Margins.Left = settings.Margins.Right = settings.Margins.Top = settings.Margins.Bottom = 0;
                                field.SetValue(reportViewer1, settings);
                            }
                        }
                    }
                    break;
                // History list loaded from param1, with the same header parameters as kind 4
                // except DocKind.
                case 5:
                    QStr = param1;
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        sabtnDataSet.Clear();
                        this.sabtnDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "History");

                        // Tables[0] is taken as the History table just loaded. Each date's text is
                        // cut into year, month and day at fixed positions, so a value such as
                        // "2020/03/21 10:00" becomes "2020-03-21". That is parsed, converted to a
                        // Persian date, and the first ten characters are written back into the
                        // row. Text shorter than ten characters makes Substring throw.
                        foreach (DataRow row in sabtnDataSet.Tables[0].Rows)
                        {
                            row["HIS_Date"] = PersianDateConverter.ToPersianDate(Convert.ToDateTime(row["HIS_Date"].ToString().Substring(0, 4) + "-" + row["HIS_Date"].ToString().Substring(5, 2) + "-" + row["HIS_Date"].ToString().Substring(8, 2))).ToString().Substring(0, 10);
                        }
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ListOld.rdlc";
                        ReportParameter[] parameters = {
		                    new ReportParameter("officer", globals.__officer),
		                    new ReportParameter("uCode", globals.__uCode),
                            new ReportParameter("date1", param2),
                            new ReportParameter("date2", param3),
                            new ReportParameter("kind", param4)	  
                        };
                        reportViewer1.LocalReport.SetParameters(parameters);
                        reportViewer1.RefreshReport();

                        // Same landscape, zero-margin default page setup as the kind 4 list.
                        Type type = reportViewer1.GetType();
                        FieldInfo[] fields = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                        foreach (FieldInfo field in fields)
                        {
                            if (field.Name == "m_pageSettings")
                            {
                                PageSettings settings = new PageSettings();
                                settings.Landscape = true;
                                settings.Margins.Left = settings.Margins.Right = settings.Margins.Top = settings.Margins.Bottom = 0;
                                field.SetValue(reportViewer1, settings);
                            }
                        }
                    }
                    break;
                // Single History row looked up by HIS_ID taken from TrID, on the three-page
                // History layout.
                case 6:
                    QStr = "SELECT * FROM History WHERE HIS_ID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@HIS_ID", Convert.ToInt32(TrID));
                        sabtnDataSet.Clear();
                        this.sabtnDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "History");

                        // Same fixed-position date rewrite as in kind 5, done before the refresh
                        // so the report shows the Persian date.
                        foreach (DataRow row in sabtnDataSet.Tables[0].Rows)
                        {
                            row["HIS_Date"] = PersianDateConverter.ToPersianDate(Convert.ToDateTime(row["HIS_Date"].ToString().Substring(0, 4) + "-" + row["HIS_Date"].ToString().Substring(5, 2) + "-" + row["HIS_Date"].ToString().Substring(8, 2))).ToString().Substring(0, 10);
                        }

                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ThreePageOld.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                // Single History row, four-page layout; otherwise identical to kind 6.
                case 7:
                    QStr = "SELECT * FROM History WHERE HIS_ID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@HIS_ID", Convert.ToInt32(TrID));
                        sabtnDataSet.Clear();
                        this.sabtnDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "History");

                        foreach (DataRow row in sabtnDataSet.Tables[0].Rows)
                        {
                            row["HIS_Date"] = PersianDateConverter.ToPersianDate(Convert.ToDateTime(row["HIS_Date"].ToString().Substring(0, 4) + "-" + row["HIS_Date"].ToString().Substring(5, 2) + "-" + row["HIS_Date"].ToString().Substring(8, 2))).ToString().Substring(0, 10);
                        }

                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.FourPageOld.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                // Single transaction on the service layout.
                case (short)Enums.enumTransactionReportKind.ServiceTrans:
                    QStr = "SELECT * FROM tblTransaction WHERE iTrID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ThreePageSrv.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                case (short)Enums.enumTransactionReportKind.InquiryTrans:
                    // The LEFT OUTER JOINs keep the transaction row even when no state or zone
                    // matches, leaving StateName or ZoneName null. Access needs the parentheses
                    // around the first join when one query chains two joins.
                    QStr = "SELECT tblTransaction.*, tblState.StateName, tblZone.ZoneName FROM ((tblTransaction LEFT OUTER JOIN tblState ON tblTransaction.iTrState = tblState.StateID) LEFT OUTER JOIN tblZone ON tblTransaction.iTrZone = tblZone.ZoneID) WHERE iTrID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ThreePageInquiry.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                // Single transaction on the remaining-amount layout.
                case (short)Enums.enumTransactionReportKind.RemainingTrans:
                    QStr = "SELECT * FROM tblTransaction WHERE iTrID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ThreePageRemaining.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
                // Single transaction on the one-page layout.
                case (short)Enums.enumTransactionReportKind.OnePageTrans:

                    QStr = "SELECT * FROM tblTransaction WHERE iTrID=?";
                    using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                    {
                        cn.Open();
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        sabtDataSet.Clear();
                        this.sabtDataSet.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, "tblTransaction");
                        reportViewer1.LocalReport.ReportEmbeddedResource = "sabt.Reports.ThreePageOnePage.rdlc";
                        reportViewer1.RefreshReport();
                    }
                    break;
            }
        }

        /// <summary>
        /// Left empty: all querying and report selection happen in frmReport_Shown.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires when the user starts printing from the viewer, once for each print.
        /// </summary>
        private void reportViewer1_PrintingBegin(object sender, ReportPrintEventArgs e)
        {
            // The six single-transaction kinds are the only ones whose prints are counted. The
            // History kinds and the list kinds are not counted.
            if (kind == (short)Enums.enumTransactionReportKind.NotIncludeCommision || kind == (short)Enums.enumTransactionReportKind.IncludeCommision || kind == (short)Enums.enumTransactionReportKind.ServiceTrans
                || kind == (short)Enums.enumTransactionReportKind.InquiryTrans || kind == (short)Enums.enumTransactionReportKind.RemainingTrans || kind == (short)Enums.enumTransactionReportKind.OnePageTrans)
            {
                // The increment happens inside the database, so the current count is never read
                // back first.
                QStr = "UPDATE tblTransaction SET iTrPrinted=iTrPrinted+1 WHERE iTrID=?";
                // The count is written to the file of the year the form was opened for, where the
                // printed row is.
                using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                {
                    // Open sits outside the try, so a failure to connect is raised. Any failure of
                    // the update itself is ignored, and printing goes on.
                    cn.Open();
                    try
                    {
                        OleDbCommand cmd = new OleDbCommand(QStr, cn);
                        cmd.Parameters.AddWithValue("@iTrID", Convert.ToInt32(TrID));
                        // When no row has this iTrID, the update touches nothing and no error
                        // arises.
                        cmd.ExecuteNonQuery();
                    }
                    catch { }
                }
            }
        }
    }
}
