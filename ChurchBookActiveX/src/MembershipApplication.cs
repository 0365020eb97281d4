/*
 * Record of one membership application: its date, transaction ID, applicant, registering person
 * number and parish organization number.
 */
using System;

namespace ChurchBookActiveX
{
    public class MembershipApplication
    {
        public DateTime ApplicationDate { get; set; }
        public String transactionID { get; set; }
        public B_Person ApplicantPerson { get; set; }
        public String registeredpersonNumber { get; set; }
        public int registrationparishOrganizationNumber { get; set; }
    }
}
