/*
 * A registered customer: its id, registration date, version text and the list of church books it
 * keeps.
 */
using System;
using System.Collections.Generic;

namespace ZalleLia
{
    public class Customer
    {
        public Guid CustomerId { get; set; }
        public DateTime RegisteredDate { get; set; }
        public string Version { get; set; }
        public List<ChurchBook> ChurchBooks { get; set; }
    }

}
