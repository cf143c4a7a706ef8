CREATE TABLE tblParams (sUserName TEXT(50), sPassword TEXT(50), sStateCode TEXT(10), sZoneCode TEXT(10), sOfficeCode TEXT(10), sUCode TEXT(20), sOfficer TEXT(100), iConnectionType BYTE, iPort SHORT, iDelayTime SHORT);

CREATE TABLE tblTransaction (iTrID AUTOINCREMENT, sTrSalerName TEXT(255), sTrSalerCode TEXT(50), sTrBuyerName TEXT(255), sTrBuyerCode TEXT(50), iTrDocNo DOUBLE, iTrDocPrice DOUBLE, iTrDocType INTEGER, sTrDocType TEXT(255), sTrRefNo TEXT(50), sTrInvNo TEXT(50), iTrRegPay DOUBLE, iTrComission DOUBLE, iTrTax DOUBLE, iTrOtherIncomes DOUBLE, iTrElectronicIssuance DOUBLE, iTrTotalPrice DOUBLE, iTrTermID DOUBLE, iTrSerialNo DOUBLE, iTrBatchNo INTEGER, sTrPAN TEXT(50), sTrDate TEXT(50), sTrPDate TEXT(50), iTrType BYTE, iTrDocCount DOUBLE, iTrFromDoc DOUBLE, iTrToDoc DOUBLE);

CREATE TABLE tblServiceType (iServiceNo INTEGER, sServiceName TEXT(100), iServicePrice DOUBLE, iServiceRegPay DOUBLE, iServiceCommission DOUBLE);

CREATE TABLE tblDocType (iDocTypeNo INTEGER, sDocTypeName TEXT(100));

CREATE TABLE History (HIS_ID AUTOINCREMENT, HIS_Date TEXT(50), HIS_SalerName TEXT(255), HIS_BuyerName TEXT(255), HIS_DocNo DOUBLE, HIS_DocType TEXT(255), HIS_RegPay DOUBLE, HIS_Tax DOUBLE, HIS_Commission DOUBLE, HIS_Total DOUBLE, HIS_TermID DOUBLE, HIS_SerialNo DOUBLE, HIS_PAN TEXT(50), HIS_RefNo TEXT(50));
