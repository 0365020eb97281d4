/*
 * Record of one deregistration: its date, transaction ID, deregistered person, registering person
 * number and parish organization number.
 */
using System;

namespace ChurchBookActiveX
{
    public class Deregistration
    {
        public DateTime DeregistrationDate { get; set; }
        public String transactionID { get; set; }
        public B_Person DeregisteredPerson { get; set; }
        public String registeredpersonNumber { get; set; }
        public int registrationparishOrganizationNumber { get; set; }
    }
}
