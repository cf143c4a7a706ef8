/*
 * Holds one transaction record: seller and buyer, document number, type and price, the fee
 * amounts, terminal and batch identifiers, card number, dates and a document range. Each of the
 * twenty-six private fields is exposed by a property that only stores and returns it, so nothing
 * is checked, converted or derived on set. Amounts are kept as long and dates as strings, and
 * Total is never worked out from the other amounts here. An instance is filled either property by
 * property after the empty constructor, or through the long constructor, which covers every field
 * except ElectronicIssuance.
 */
using System;

namespace sabt.DAL
{
    /// <summary>
    /// transactionTBL entity.
    /// </summary>
    public class transactionTBL
    {
        #region Fields

        /// <summary>
        /// Parties are held as text names and codes; a code kept as a string keeps any leading
        /// zeros it was given.
        /// </summary>
        private string _salerName;
        private string _salerCode;
        private string _buyerName;
        private string _buyerCode;
        /// <summary>
        /// DocTypeNo and DocType are separate fields, so this class does not keep the number and
        /// its text in step; setting one leaves the other unchanged.
        /// </summary>
        private long _docNo;
        private long _docPrice;
        private int _docTypeNo;
        private string _docType;
        private string _refNo;
        private string _invNo;
        /// <summary>
        /// The fee parts are whole numbers in long, so there is no fractional unit; values pass
        /// through as given, including negatives.
        /// </summary>
        private long _regPay;
        private long _comission;
        private long _tax;
        /// <summary>
        /// Only the ElectronicIssuance property writes this field, since the full constructor has
        /// no parameter for it; otherwise it stays 0.
        /// </summary>
        private long _ElectronicIssuance;
        private long _otherIncomes;
        /// <summary>
        /// Total is stored, not summed: with RegPay 100, Comission 20 and Tax 9, Total stays at
        /// whatever was set, such as 0 after the empty constructor.
        /// </summary>
        private long _total;
        private long _termID;
        private long _serialNo;
        private int _batchNo;
        /// <summary>
        /// Pan is text, so its digits leave this class in exactly the form the caller supplied.
        /// </summary>
        private string _pan;
        /// <summary>
        /// Both dates are plain strings with no parsing, so whoever fills them decides their
        /// format.
        /// </summary>
        private string _date;
        private string _pdate;
        /// <summary>
        /// Type is a byte, so it accepts 0 to 255; no set of allowed values is checked here.
        /// </summary>
        private byte _type;
        private long _docCount;
        private long _fromDoc;
        private long _toDoc;

        #endregion

        #region Properties

        public string SalerName
        {
            get
            {
                return _salerName;
            }

            set
            {
                _salerName = value;
            }
        }

        public string SalerCode
        {
            get
            {
                return _salerCode;
            }

            set
            {
                _salerCode = value;
            }
        }

        public string BuyerName
        {
            get
            {
                return _buyerName;
            }

            set
            {
                _buyerName = value;
            }
        }

        public string BuyerCode
        {
            get
            {
                return _buyerCode;
            }

            set
            {
                _buyerCode = value;
            }
        }
        
        public long DocNo
        {
            get
            {
                return _docNo;
            }

            set
            {
                _docNo = value;
            }
        }

        public long DocPrice
        {
            get
            {
                return _docPrice;
            }

            set
            {
                _docPrice = value;
            }
        }

        public int DocTypeNo
        {
            get
            {
                return _docTypeNo;
            }

            set
            {
                _docTypeNo = value;
            }
        }

        public string DocType
        {
            get
            {
                return _docType;
            }

            set
            {
                _docType = value;
            }
        }

        public string RefNo
        {
            get
            {
                return _refNo;
            }

            set
            {
                _refNo = value;
            }
        }

        public string InvNo
        {
            get
            {
                return _invNo;
            }

            set
            {
                _invNo = value;
            }
        }

        public long RegPay
        {
            get
            {
                return _regPay;
            }

            set
            {
                _regPay = value;
            }
        }

        public long Comission
        {
            get
            {
                return _comission;
            }

            set
            {
                _comission = value;
            }
        }

        public long Tax
        {
            get
            {
                return _tax;
            }

            set
            {
                _tax = value;
            }
        }

        /// <summary>
        /// This setter is the one way to give ElectronicIssuance a value other than 0.
        /// </summary>
        public long ElectronicIssuance
        {
            get
            {
                return _ElectronicIssuance;
            }

            set
            {
                _ElectronicIssuance = value;
            }
        }

        public long OtherIncomes
        {
            get
            {
                return _otherIncomes;
            }

            set
            {
                _otherIncomes = value;
            }
        }

        public long Total
        {
            get
            {
                return _total;
            }

            set
            {
                _total = value;
            }
        }

        public long TermID
        {
            get
            {
                return _termID;
            }

            set
            {
                _termID = value;
            }
        }

        public long SerialNo
        {
            get
            {
                return _serialNo;
            }

            set
            {
                _serialNo = value;
            }
        }

        public int BatchNo
        {
            get
            {
                return _batchNo;
            }

            set
            {
                _batchNo = value;
            }
        }

        public string Pan
        {
            get
            {
                return _pan;
            }

            set
            {
                _pan = value;
            }
        }

        public string Date
        {
            get
            {
                return _date;
            }

            set
            {
                _date = value;
            }
        }

        public string PDate
        {
            get
            {
                return _pdate;
            }

            set
            {
                _pdate = value;
            }
        }

        public byte Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public long DocCount
        {
            get
            {
                return _docCount;
            }
            set
            {
                _docCount = value;
            }
        }

        public long FromDoc
        {
            get
            {
                return _fromDoc;
            }

            set
            {
                _fromDoc = value;
            }
        }

        public long ToDoc
        {
            get
            {
                return _toDoc;
            }

            set
            {
                _toDoc = value;
            }
        }

        #endregion

        #region ctor
        
        /// <summary>
        /// Gives strings null and numbers 0, ready for filling through an object initializer or
        /// property by property.
        /// </summary>
        public transactionTBL()
        {
        }
        /// <summary>
        /// Takes twenty-five values in field order minus ElectronicIssuance; several neighbours
        /// share a type, so mixing up positions such as tax and otherIncomes still compiles.
        /// </summary>
        public transactionTBL(string salerName, string salerCode, string buyerName, string buyerCode, long docNo, long docPrice, int docTypeNo, string docType, string refNo, string invNo, long regPay, long comission, long tax, long otherIncomes, long total, long termID, long serialNo, int batchNo, string pan, string date, string pdate, byte type, long docCount, long fromDoc, long toDoc)
        {
            _salerName = salerName;
            _salerCode = salerCode;
            _buyerName = buyerName;
            _buyerCode = buyerCode;
            _docNo = docNo;
            _docPrice = docPrice;
            _docTypeNo = docTypeNo;
            _docType = docType;
            _refNo = refNo;
            _invNo = invNo;
            _regPay = regPay;
            _comission = comission;
            _tax = tax;
            // OtherIncomes follows tax directly because ElectronicIssuance, which sits between
            // them in the field list, is not a parameter.
            _otherIncomes =otherIncomes;
            _total = total;
            _termID = termID;
            _serialNo = serialNo;
            _batchNo = batchNo;
            _pan = pan;
            _date = date;
            _pdate = pdate;
            _type = type;
            _docCount = docCount;
            _fromDoc = fromDoc;
            _toDoc = toDoc;
        }
        #endregion
    }
}
