/*
 * Holds one register's data for WPF binding. The four transfer-state properties store their value
 * and then raise PropertyChanged with their own name on every set. The identity, parish and
 * remaining date and id properties are plain auto-properties that raise no event, so later changes
 * to them do not reach bound controls this way.
 */
namespace ZalleLia
{
    using System;
    using System.ComponentModel;

    public class ChurchBookVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing while no handler is attached; info must match the property name exactly, or
        /// bindings ignore the notice.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        public int KID { get; set; }
        public string Name { get; set; }
        public string OrganizationNumber { get; set; }

        private bool _IsTransfered;
        public bool IsTransfered
        {
            get { return _IsTransfered; }
            // Notifies even when the new value equals the old one.
            set
            {
                _IsTransfered = value;
                NotifyPropertyChanged("IsTransfered");
            }
        }

        private DateTime _TransferDate;
        public DateTime TransferDate
        {
            get { return _TransferDate; }
            set
            {
                _TransferDate = value;
                NotifyPropertyChanged("TransferDate");
            }
        }

        private bool _inprogress;
        public bool InProgress
        {
            get { return _inprogress; }
            set
            {
                _inprogress = value;
                NotifyPropertyChanged("InProgress");
            }
        }

        private bool _Upload;
        public bool DoUpload
        {
            get { return _Upload; }
            set
            {
                _Upload = value;
                NotifyPropertyChanged("DoUpload");
            }
        }

        /// <summary>
        /// Like KID, Name and OrganizationNumber, setting this raises no PropertyChanged.
        /// </summary>
        public String ParishName { get; set; }

        public Guid TransferId { get; set; }

        public DateTime BaptismTransferDate { get; set; }
    }
}
