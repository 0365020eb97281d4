using System;
using System.Runtime.InteropServices;

namespace JalriRen.DTO
{
    /// <summary>
    /// The GUID fixes the COM class identity. Under AutoDual, changing the GUID or reordering
    /// members changes the interface that existing COM clients bind to.
    /// </summary>
    [System.Serializable]
    [Guid("88C8D135-8FB7-4D20-B7BC-8AEE146940C8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BurialDataDTO
    {
        /// <summary>
        /// DateTime members are value types, so any left unassigned hold DateTime.MinValue rather
        /// than null, while unassigned strings stay null.
        /// </summary>
        public DateTime deathdate { get; set; }
        public DateTime burialdate { get; set; }
        public DateTime jordfesting { get; set; }
        public string deathplace { get; set; }
        public string churchyard { get; set; }
        public string pgjeld { get; set; }
        public string sokn { get; set; }
      
        public string deathSokn { get; set; }
        public string burriedChurch { get; set; }
        public string deathCase { get; set; }
        public string doctorCalled { get; set; }
        public string deathReported { get; set; }
        public string comment { get; set; }
        public DateTime birthDate { get; set; }
        public string socialNo { get; set; }
        public string birthPlace { get; set; }
        public string lastname { get; set; }
        public string middlename { get; set; }
        public string firstname { get; set; }
        public string address { get; set; }
        public string zip { get; set; }
        public string city { get; set; }
        public string kommune { get; set; }
        public string occupation { get; set; }
        public string civStatus { get; set; }
        /// <summary>
        /// The rel1_ and rel2_ blocks repeat the same ten members for two separate relatives.
        /// </summary>
        public DateTime rel1_Birthdate { get; set; }
        public string rel1_socialNo { get; set; }
        public string rel1_lastname { get; set; }
        public string rel1_middlename { get; set; }
        public string rel1_firstname { get; set; }
        public string rel1_address { get; set; }
        public string rel1_zip { get; set; }
        public string rel1_city { get; set; }
        public string rel1_relation { get; set; }
        public string rel1_phone { get; set; }
        public DateTime rel2_Birthdate { get; set; }
        public string rel2_socialNo { get; set; }
        public string rel2_lastname { get; set; }
        public string rel2_middlename { get; set; }
        public string rel2_firstname { get; set; }
        public string rel2_address { get; set; }
        public string rel2_zip { get; set; }
        public string rel2_city { get; set; }
        public string rel2_relation { get; set; }
        public string rel2_phone { get; set; }
        public DateTime uploadDate { get; set; }
        public string sign { get; set; }
        public bool zToZero { get; set; }
        public string funeralTime { get; set; }
        /// <summary>
        /// Exists is a public field rather than a property, unlike every other member here.
        /// </summary>
        public bool Exists;

    }
}
