/*
 * Record of one confirmation: its date, transaction ID, confirmed person, registering person
 * number and parish organization number.
 */
using System;

namespace ChurchBookActiveX
{
    public class Confirmation
    {
        public DateTime ConfirmationDate { get; set; }
        public String transactionID { get; set; }
        public B_Person ConfirmedPerson { get; set; }
        public String registeredpersonNumber { get; set; }
        public int registrationparishOrganizationNumber { get; set; }
    }
}
