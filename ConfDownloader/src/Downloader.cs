/*
 * Fetches confirmation candidates for one sokn from the WSConfirmation web service and sets a
 * queue item's status there. Set SokneId and SSOId before calling. GetConfirmandsFromWeb stores
 * the fetched array for the Candidates property. UpdateQueStatus sends the same sokn ID with an
 * item's Id. Each call builds a new service proxy and a token hashed from the client ID, a
 * tick-based id, the method name and a secret.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using ConfDownloader.WSConf;

namespace ConfDownloader
{
    public class Downloader
    {
        /// <summary>
        /// SokneId
        /// </summary>
        private string _SokneId;
        public string SokneId { set { _SokneId = value; } }
        /// <summary>
        /// ID for applikasjonen mot webtjenesten
        /// </summary>
        private const string ClientId = "{YOUR-CLIENT-ID}";

        /// <summary>
        /// Null until a fetch succeeds; a failed fetch leaves the previous array in place.
        /// </summary>
        ConfDownloader.WSConf.CandidateQue[] _Candidates;

        /// <summary>
        /// SSO id for innlogget bruker
        /// </summary>
        public Guid SSOId { get; set; }
        /// <summary>
        /// Tidspunkt for sist henting fra web
        /// </summary>
        public DateTime LastCheckDate { get; set; }
        /// <summary>
        /// Henter konfirmanter fra webben
        /// </summary>
        /// <returns></returns>
        public int GetConfirmandsFromWeb( )
        {
            // Stays 0 when the sokn ID is missing or any step throws, because errors are only
            // logged and never rethrown.
            int Result = 0;
            try
            {
                if ( !string.IsNullOrEmpty( _SokneId ) )
                {
                    LastCheckDate = DateTime.Now;
                    fMain.ConfLogger.Info( "Starter henting av konfirmanter for sokn : " + _SokneId );
                    WSConfirmation ws = new WSConfirmation( );
                    // The current time in ticks is the per-call id. The same string goes into both
                    // the token hash and the request, so one value must serve both.
                    string id = System.DateTime.Now.Ticks.ToString( );
                    string clientToken = HashToken.GetClientToken( ClientId, id, "GetConfirmationCandidatesV2", "YOUR_CLIENT_SECRET" );
                    _Candidates = ws.GetConfirmationCandidatesV2( clientToken, id, ClientId, SSOId, _SokneId );
                    Result = _Candidates.Length;
                    fMain.ConfLogger.Info( "Hentet " + Result.ToString( ) + " konfirmanter" );
                }
                else
                    fMain.ConfLogger.Warn( "Id for sokn mangler" );
            }
            catch ( Exception ex )
            {
                if ( fMain.ConfLogger.IsErrorEnabled )
                {
                    fMain.ConfLogger.Error( ex.Message );
                }
            }
            return Result;
        }

        /// <summary>
        /// Unlike GetConfirmandsFromWeb, this has no try block, so service failures reach the
        /// caller.
        /// </summary>
        public bool UpdateQueStatus( CandidateQue queItem, QueStatus status )
        {
            bool Result = false;
            WSConfirmation ws = new WSConfirmation( );
            string id = System.DateTime.Now.Ticks.ToString( );
            string clientToken = HashToken.GetClientToken( ClientId, id, "UpdateQueStatusV2", "YOUR_CLIENT_SECRET" );
            Result = ws.UpdateQueStatusV2( clientToken, ClientId, id, SSOId, _SokneId, queItem.Id, status );
            return Result;
        }

        public CandidateQue[] Candidates
        {
            get { return _Candidates; }
        }
    }
}
