/*
 * Wraps a queue item for grid display by copying selected item and candidate fields into settable
 * properties at construction, so later changes to the item do not show here.
 */
using System;
using ConfDownloader.WSConf;
using System.ComponentModel;

namespace ConfDownloader
{
    public class QueGridSource
    {

        private CandidateQue _QueItem;

        #region constructor

        public QueGridSource(CandidateQue queitem)

        {
            _QueItem = queitem;

            Overføringsdato = queitem.TransferDate;
            Fornavn = queitem.ConfirmationCandidate.Firstname;
            Mellomnavn = queitem.ConfirmationCandidate.Middlename;
            Etternavn = queitem.ConfirmationCandidate.Lastname;
            Validering = queitem.ValidationMessage;
            Status = queitem.InfoState;
            Sokn = queitem.SokneNavn;
            Konfirmasjonsdato = queitem.ConfirmationCandidate.ConfDate;
            Konfirmasjonskirke = queitem.ConfirmationCandidate.ConfChurch;
        }

        #endregion constructor

        /// <summary>
        /// Hidden from grids that honour Browsable, while keeping the wrapped item reachable for
        /// code that handles a selected row.
        /// </summary>
        [Browsable(false)]
        public CandidateQue QueItem
        {
            get { return _QueItem; }
        }

        public DateTime Overføringsdato { get; set; }
        public DateTime Konfirmasjonsdato { get; set; }
        public string Konfirmasjonskirke { get; set; }
       
       public string Fornavn { get; set; }
        public string Mellomnavn { get; set; }
        public string Etternavn { get; set; }
        public string Sokn { get; set; }
        public string Validering { get; set; }
        /// <summary>
        /// Hidden from grid columns like QueItem, while staying available to code.
        /// </summary>
        [Browsable(false)]
        public InformationState Status { get; set; }
        



    }
}
