/*
 * The receiving service's answer: whether it accepted the data, its message, and the id it gave.
 */
using System;

namespace ZalleLia
{
    public class ResponseData
    {
        public bool ResponseOk { get; set; }
        public string ResponseMessage { get; set; }
        public Guid ResponseValue { get; set; }
    }
}
