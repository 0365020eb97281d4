/*
 * Holds a person number and first, middle and last name as plain strings.
 */
using System;

namespace ChurchBookActiveX
{
    public class B_Person
    {
        public String PersonNumber { get; set; }
        public String FirstName { get; set; }
        public String Middlename { get; set; }
        public String Lastname { get; set; }
    }
}
