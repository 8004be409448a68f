/*
 * Holds one city record's six values as private fields behind pass-through properties, with no
 * checks, defaults or links between them.
 */
namespace zentaZa.Domain
{
    /// <summary>
    /// Runtime serialization works on the private fields, so renaming one changes the serialized
    /// form.
    /// </summary>
    [System.Serializable]
    public class cysalinCity
    {
        private string _cysalinCityID;
        private string _cysalinCityName;
        /// <summary>
        /// Both dates are nullable, so an unset date reads as null, not DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _CreateDate;
        /// <summary>
        /// StopFlag is a free string and nothing here ties it to StopDate.
        /// </summary>
        private string _StopFlag;
        private System.Nullable<System.DateTime> _StopDate;
        /// <summary>
        /// Unset order numbers stay null rather than zero.
        /// </summary>
        private System.Nullable<int> _cysalinOrderNo;
        public string cysalinCityID
        {
            get => _cysalinCityID; set => _cysalinCityID = value;
        }
        public string cysalinCityName
        {
            get => _cysalinCityName; set => _cysalinCityName = value;
        }
        public System.Nullable<System.DateTime> CreateDate
        {
            get => _CreateDate; set => _CreateDate = value;
        }
        public string StopFlag
        {
            get => _StopFlag; set => _StopFlag = value;
        }
        public System.Nullable<System.DateTime> StopDate
        {
            get => _StopDate; set => _StopDate = value;
        }
        public System.Nullable<int> cysalinOrderNo
        {
            get => _cysalinOrderNo; set => _cysalinOrderNo = value;
        }
    }
}
