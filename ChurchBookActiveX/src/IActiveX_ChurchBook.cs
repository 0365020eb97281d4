/*
 * Declares the COM contract through which a host reads and posts church book events. Baptism,
 * burial, confirmation, matrimony, membership application and deregistration each get a get-all, a
 * post and a single lookup. Eight further queries return transactions filtered by status code,
 * event type, organization number, person numbers or IDs. Every method takes username and password
 * as its last two arguments, so each call carries its own credentials.
 */
using System;
using System.Runtime.InteropServices;

namespace ChurchBookActiveX
{
    /// <summary>
    /// The fixed GUID identifies this interface to registered COM clients. InterfaceIsDual exposes
    /// it both through IDispatch for script hosts and through a vtable.
    /// </summary>
    [Guid("42A1960F-0DFF-4DDA-83FC-C3551ED19980")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IActiveX_ChurchBook
    {
        B_Baptism[] GetAllBaptisms(String username, String password);
        /// <summary>
        /// Unlike the other post methods, the record and the godparents are passed by ref, which
        /// COM marshals in and out. The godparents travel here separately from the record's
        /// GodParents property.
        /// </summary>
        void PostBaptism(ref B_Baptism bapitems, ref B_Person[] godParents, String username, String password);
        /// <summary>
        /// Each single lookup takes the subject person number plus the registering person number
        /// and parish organization number, matching the fields on each event record.
        /// </summary>
        B_Baptism GetBaptism(String personNumber, String regpersonNumber, int regparishOrg, String username, String password);
        Burial[] GetAllBurials(String username, String password);
        void PostBurial(Burial buritems, String username, String password);
        Burial GetBurial(String personNumber, String regpersonNumber, int regparishOrg, String username, String password);
        Confirmation[] GetAllConfirmations(String username, String password);
        void PostConfirmation(Confirmation confitems, String username, String password);
        Confirmation GetConfirmation(String personNumber, String regpersonNumber, int regparishOrg, String username, String password);
        Matrimony[] GetAllMatrimonies(String username, String password);
        void PostMatrimony(Matrimony matitems, String username, String password);
        Matrimony GetMatrimony(String personNumber, String regpersonNumber, int regparishOrg, String username, String password);
        MembershipApplication[] GetAllMembershipApplications(String username, String password);
        void PostMembershipApplication(MembershipApplication memitems, String username, String password);
        MembershipApplication GetMembershipApplication(String personNumber, String regpersonNumber, int regparishOrg, String username, String password);
        Deregistration[] GetAllDeregistrations(String username, String password);
        void PostDeregistration(Deregistration deregitems, String username, String password);
        Deregistration GetDeregistration(String personNumber, String regpersonNumber, int regparishOrg, String username, String password);
        Transaction[] GetTransactionsByStatusCode(String statusCode, String username, String password);
        Transaction[] GetTransactionsByEventType(String eventType, String username, String password);
        /// <summary>
        /// Organization numbers are strings in the transaction queries, while the event records
        /// hold registrationparishOrganizationNumber as int.
        /// </summary>
        Transaction[] GetTransactionsByRegOrgNum(String regorgNum, String username, String password);
        Transaction[] GetTransactionsByRegPersonNum(String regperNum, String username, String password);
        Transaction[] GetTransactionsBySubjectPersonNumber(String sunjectpernum, String username, String password);
        Transaction[] GetTransactionsByRegOrgandStatusCode(String regorgNum, String statusCode, String username, String password);
        Transaction[] GetTransactionsByRegOrgandEventType(String regorgNum, String eventType, String username, String password);
        /// <summary>
        /// The IDs arrive as a ref string array, marshalled in and out like PostBaptism's
        /// arguments.
        /// </summary>
        Transaction[] GetTransactionsByID(ref String[] transactionIds, String username, String password);
    }
}
