/*
 * Carries one set of login, office and connection settings as a plain mutable object. Each of the
 * eleven private fields sits behind a get/set property that stores and returns the value
 * unchanged, with no checks. Callers either build it empty and fill the properties, or use the
 * ten-argument constructor, which fills every field except hasLog; hasLog keeps its default of 0
 * until its property is set.
 */
namespace sabt.DAL
{
    class paramsTBL
    {
        private string _userName;
        private string _password;
        private string _stateCode;
        private string _zoneCode;
        private string _officeCode;
        private string _uCode;
        private string _officer;
        private byte _connectionType;
        private short _port;
        private short _delayTime;
        private byte _hasLog;

        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string stateCode
        {
            get { return _stateCode; }
            set { _stateCode = value; }
        }
        public string zoneCode
        {
            get { return _zoneCode; }
            set { _zoneCode = value; }
        }
        public string officeCode
        {
            get { return _officeCode; }
            set { _officeCode = value; }
        }
        public string officer
        {
            get { return _officer; }
            set { _officer = value; }
        }
        public string uCode
        {
            get { return _uCode; }
            set { _uCode = value; }
        }
        public byte connectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        public short port
        {
            get { return _port; }
            set { _port = value; }
        }
        public short delayTime
        {
            get { return _delayTime; }
            set { _delayTime = value; }
        }
        public byte hasLog
        {
            get { return _hasLog; }
            set { _hasLog = value; }
        }

        /// <summary>
        /// Leaves every string null and every number 0, so code using this form must set each
        /// property it later reads.
        /// </summary>
        public paramsTBL()
        {
        }


        /// <summary>
        /// The parameters come in a different order from the property declarations (uCode before
        /// officer), so positional callers must follow this list; both are strings, so swapping
        /// them still compiles.
        /// </summary>
        public paramsTBL(string userName, string password, string stateCode, string zoneCode, string officeCode, string uCode, string officer, byte connectionType,
            short port, short delayTime)
        {
            this._userName = userName;
            this._password = password;
            this._stateCode = stateCode;
            this._zoneCode = zoneCode;
            this._officeCode = officeCode;
            this._uCode = uCode;
            this._officer = officer;
            this._connectionType = connectionType;
            this._port = port;
            this._delayTime = delayTime;
        }
    }
}
