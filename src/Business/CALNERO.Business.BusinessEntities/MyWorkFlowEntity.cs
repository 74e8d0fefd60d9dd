/*
 * Holds one workflow entry row for data binding. Each settable property stores its value in a
 * private field and then calls RaisePropertyChanged with its own name, so subscribers to
 * PropertyChanged see the change after the new value is in place. AuditLimitString and
 * DueLimitString are read-only texts computed from the hour limits on each read. The DueLimit
 * setter announces both DueLimit and DueLimitString, since the second is derived from the first.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace CALNERO.ServicesEntities
{
    public class MyWorkFlowEntity : INotifyPropertyChanged
    {        
        /// <summary>
        /// Selection flag; like every setter in this class, it raises the change event even when
        /// the new value equals the old one.
        /// </summary>
        public bool bSelected
        {
            get
            {
                return _bSelected;
            }
            set
            {
                _bSelected = value;
                RaisePropertyChanged("bSelected");
            }
        }

        public int NO
        {
            get
            {
                return _no;
            }
            set
            {
                _no = value;
                RaisePropertyChanged("NO");
            }
        }

        public int EntityID
        {
            get
            {
                return entityID;
            }
            set
            {
                entityID = value;
                RaisePropertyChanged("EntityID");
            }
        }

        /// <summary>
        /// Nullable, so null is stored and announced like any other value.
        /// </summary>
        public DateTime? CommitDate
        {
            get
            {
                return commitDate;
            }
            set
            {
                commitDate = value;
                RaisePropertyChanged("CommitDate");
            }
        }

        public DateTime? ModifyDate
        {
            get
            {
                return modifyDate;
            }
            set
            {
                modifyDate = value;
                RaisePropertyChanged("ModifyDate");
            }
        }

        public string BillType
        {
            get
            {
                return billType;
            }
            set
            {
                billType = value;
                RaisePropertyChanged("BillType");
            }
        }

        public string BillCode
        {
            get
            {
                return billCode;
            }
            set
            {
                billCode = value;
                RaisePropertyChanged("BillCode");
            }
        }
        
        public double AuditLimit
        {
            get
            {
                return auditLimit;
            }
            set
            {
                auditLimit = value;
                RaisePropertyChanged("AuditLimit");
            }
        }

        public string AuditLimitString
        {
            get 
            {
                // Formats the raw hour count with the current culture's default number format,
                // e.g. 24 becomes "24小时"; nothing is rounded or split into minutes here.
                return string.Format("{0}小时", auditLimit);
            }
        }

        public double DueLimit
        {
            get
            {
                return dueLimit;
            }
            set
            {
                dueLimit = value;
                RaisePropertyChanged("DueLimit");
                // DueLimitString has no setter and no field of its own, so this second
                // notification is what tells bound views that its text changed.
                RaisePropertyChanged("DueLimitString");
            }
        }

        public string DueLimitString
        {
            get 
            {
                // Rounds to two decimals with '.' as the separator whatever the culture, so the
                // split below finds the two fraction digits; for example 2.5 becomes "2.50" and
                // 1.999 becomes "2.00".
                string strHour = dueLimit.ToString("0.00", CultureInfo.InvariantCulture);
                string[] parts = strHour.Split('.');
                // Turns the two fraction digits back into a fraction of an hour and truncates the
                // minutes: "2.50" gives 0.50 × 60 = 30, and "1.26" gives 15.6, cast down to 15.
                int minute = (int)(double.Parse("0." + parts[1], CultureInfo.InvariantCulture) * 60);

                // The hour part is the floor of the rounded value, so 2.5 yields "2小时30分钟" and
                // 1.999 yields "2小时0分钟".
                return string.Format("{0}小时{1}分钟", Math.Floor(double.Parse(strHour, CultureInfo.InvariantCulture)), minute);
            }
        }

        public string FlowState
        {
            get
            {
                return flowState;
            }
            set
            {
                flowState = value;
                RaisePropertyChanged("FlowState");
            }
        }

        public string Verifier
        {
            get
            {
                return verifier;
            }
            set
            {
                verifier = value;
                RaisePropertyChanged("Verifier");
            }
        }

        public string BillName
        {
            get
            {
                return billName;
            }
            set
            {
                billName = value;
                RaisePropertyChanged("BillName");
            }
        }

        public int BillID
        {
            get
            {
                return billID;
            }
            set
            {
                billID = value;
                RaisePropertyChanged("BillID");
            }
        }
        public int WorkFlowID
        {
            get
            {
                return workFlowID;
            }
            set
            {
                workFlowID = value;
                RaisePropertyChanged("WorkFlowID");
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        # endregion

        #region Methods

        /// <summary>
        /// Shared by every setter. The name passed in must match the property exactly, or a binding
        /// that listens for that name is not refreshed. Does nothing while no handler is attached.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region PrivateVariable

        /// <summary>
        /// Backing fields for the notifying properties; assigning them directly skips
        /// PropertyChanged.
        /// </summary>
        private bool _bSelected;
        private int _no;
        private int entityID;
        private DateTime? commitDate;
        private DateTime? modifyDate;
        private string billType;
        private string billCode;
        private double auditLimit;
        private double dueLimit;
        private string flowState;
        private string verifier;
        private string billName;
        private int billID;
        private int workFlowID;       

        #endregion
    }
}
