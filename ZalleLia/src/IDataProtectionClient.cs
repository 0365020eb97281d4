/*
 * The COM interface of DataProtectionClient: its five public methods, in the order the class
 * declares them.
 */
using System.Runtime.InteropServices;

namespace ZalleLia
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("BC5343C3-404E-49AC-AA41-788FB75CEC5A")]
    public interface IDataProtectionClient
    {
        void DeleteTransferredData();
        void Init(string Connectionstring);
        void RegisterCustomerData();
        void UploadBaptismData(string userName, string ssoId, bool forceUpload);
        void UploadHistoricalData();
    }
}
