-- Stand-in for the central server's table khazaneh.tblMain: the columns frmSyncData reads.
-- Main_PersianDate holds the terminal's date and time as digits, yyyyMMddHHmmss (like the local sTrDate).
CREATE TABLE IF NOT EXISTS khazaneh.tblMain (
    Main_StateID int, Main_ZoneID int, Main_OfficeID int,
    Main_PersianDate bigint, TRAMNT bigint, TRPAN nvarchar(50), PTRTRCNO bigint,
    Main_RegPay bigint, Main_Tax bigint, Main_Commission bigint, Main_OtherIncomes bigint,
    Main_SalerSocialID nvarchar(20), Main_BuyerSocialID nvarchar(20),
    Main_SalerName nvarchar(100), Main_BuyerName nvarchar(100),
    Main_TrType int, Main_DocType int, Main_DocNo nvarchar(50), Main_DocPrice bigint,
    Main_RefNo nvarchar(50), Main_DocCount bigint, Main_FromDoc bigint, Main_ToDoc bigint
);
