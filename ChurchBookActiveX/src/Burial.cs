/*
 * Record of one burial: its date, transaction ID, buried person, registering person number and
 * parish organization number.
 */
using System;

namespace ChurchBookActiveX
{
    public class Burial
    {
        public DateTime BurialDate { get; set; }
        public String transactionID { get; set; }
        public B_Person BuriedPerson { get; set; }
        public String registeredpersonNumber { get; set; }
        public int registrationparishOrganizationNumber { get; set; }
    }
}
