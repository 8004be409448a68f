namespace zentaZa.Domain.DTOs
{
    /// <summary>
    /// Carries the same six values as cysalinCity; keep both field lists in step, since the types
    /// share no base and nothing here maps one onto the other.
    /// </summary>
    [System.Serializable]
    public class cysalinCityDTO
    {
        private string _cysalinCityID;
        private string _cysalinCityName;
        /// <summary>
        /// Nullable like the entity, so a missing date passes between layers as null.
        /// </summary>
        private System.Nullable<System.DateTime> _CreateDate;
        private string _StopFlag;
        private System.Nullable<System.DateTime> _StopDate;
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
