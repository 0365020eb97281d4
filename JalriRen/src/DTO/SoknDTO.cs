/*
 * Pairs a SoknId with its SoknName as string values in a serializable, COM-visible dual-interface
 * class.
 */
using System;
using System.Runtime.InteropServices;

namespace JalriRen.DTO
{
    [System.Serializable]
    [Guid("BEEA70C5-21D2-41BD-97A0-4E4E1E851040")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SoknDTO
    {
        public string SoknId { get; set; }
        public string SoknName { get; set; }
    }
}
