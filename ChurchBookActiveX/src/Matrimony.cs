/*
 * Record of one matrimony: its date, transaction ID, one married person, registering person number
 * and parish organization number.
 */
using System;

namespace ChurchBookActiveX
{
    public class Matrimony
    {
        public DateTime MatrimonyDate { get; set; }
        public String transactionID { get; set; }
        public B_Person MarriedPerson { get; set; }
        public String registeredpersonNumber { get; set; }
        public int registrationparishOrganizationNumber { get; set; }
    }
}
