/*
 * Plain data record for one baptism: date, place, priest and comment, the baptized person as a
 * B_Person, both parents' person numbers and names as flat strings, and godparents as a B_Person
 * array, plus the transaction ID and the registering person number and parish organization number
 * shared with the other event records.
 */
using System;

namespace ChurchBookActiveX
{
    public class B_Baptism
    {
        public DateTime BaptismDate { get; set; }
        public String CermonyPlace { get; set; }
        public String LocationName { get; set; }
        public String Sokn { get; set; }
        public String Comment { get; set; }
        public String transactionID { get; set; }
        public B_Person BaptizedPerson { get; set; }
        public String Parish { get; set; }
        public String Priest { get; set; }
        public String registeredpersonNumber { get; set; }
        public int registrationparishOrganizationNumber { get; set; }
        public String parent1PersonNumber { get; set; }
        public String parent2PersonNumber { get; set; }
        public String parent1FirstName { get; set; }
        public String parent1Middlename { get; set; }
        public String parent1Lastname { get; set; }
        public String parent2FirstName { get; set; }
        public String parent2Middlename { get; set; }
        public String parent2Lastname { get; set; }
        public B_Person[] GodParents { get; set; }
    }
}
