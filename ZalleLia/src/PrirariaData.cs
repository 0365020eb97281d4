using System;

namespace ZalleLia
{
    /// <summary>
    /// Data required for telling the integration web about the priraria data upload, without the actual data
    /// </summary>
    public class PrirariaData
    {
        public Guid BatchId { get; set; }
        public string BaptismData { get; set; }
        public string ConfirmationData { get; set; }
        public string MarriageData { get; set; }
        public string EnrolledData { get; set; }
        public string ResignedData { get; set; }
        public string DeadData { get; set; }
        public string SponsorsData { get; set; }
        public string ChildrenData { get; set; }
        public Guid UploadBySSOId { get; set; }
        public string OrgNr { get; set; }
        public string Identifier { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
    }

}
