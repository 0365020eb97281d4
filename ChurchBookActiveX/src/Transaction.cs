/*
 * Transaction row held as strings: transactionID, eventType, statusCode, initorgNum, initpersonNum
 * and subjectperNum.
 */
using System;

namespace ChurchBookActiveX
{
    public class Transaction
    {
        public String transactionID { get; set; }
        public String eventType { get; set; }
        public String statusCode { get; set; }
        public String initorgNum { get; set; }
        public String initpersonNum { get; set; }
        public String subjectperNum { get; set; }
    }
}
