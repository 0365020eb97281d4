/*
 * Request body posted to the receiving service for one church book. It carries the upload
 * identity, the sender, the organisation number, a readable identifier, the baptism rows as a JSON
 * string, and client credentials.
 */
using System;

namespace ZalleLia
{
    public class Baptisms
    {
        public Guid UploadId { get; set; }
        public string UploadedBy { get; set; }
        public DateTime UploadedDateTime { get; set; }
        public string BaptismData { get; set; }
        public Guid UploadBySSOId { get; set; }
        public string OrgNr { get; set; }
        public string Identifier { get; set; }
        public string clientId { get; set; }
        public string clientSecret { get; set; }
    }
}
