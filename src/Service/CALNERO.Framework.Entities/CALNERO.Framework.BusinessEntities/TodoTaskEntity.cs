/*
 * Holds one to-do task row for data binding, with commit, account, bill and workflow fields plus
 * two limits in hours. Each notifying property writes its private field and then calls
 * RaisePropertyChanged with its own name; CommitAccID is a plain auto-property and raises nothing.
 * AuditLimitString and DueLimitString are derived on each read, and the DueLimit setter announces
 * DueLimitString along with DueLimit.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace CALNERO.ServicesEntities
{
    public class TodoTaskEntity : INotifyPropertyChanged
    {
        #region Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised from RaisePropertyChanged after a field has been assigned, carrying the
        /// property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Checks for subscribers and invokes them directly on the calling thread, so a setter
        /// called from a worker thread notifies on that thread.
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
        /// Backing fields; writing them directly bypasses change notification, so code inside the
        /// class has to go through the properties when views must refresh.
        /// </summary>
        private bool _bSelected;

        private int _no;

        private int entityID;

        private string currentOperator;

        private string commitAccName;

        private string commitPerNameOri;

        private string commitPerName;

        private DateTime commitDate;

        private string commitCond;

        private string billType;

        private string billCode;

        private double auditLimit;
        private double dueLimit;

        private string billName;

        private int billID;

        private int workFlowID;

        #endregion
        #region Property


        public bool bSelected
        {
            get
            {
                return _bSelected;
            }
            // Raises the event on every assignment, including one that repeats the current value.
            set
            {
                _bSelected = value;
                RaisePropertyChanged("bSelected");
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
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

        public string CurrentOperator
        {
            get
            {
                return currentOperator;
            }
            set
            {
                currentOperator = value;
                RaisePropertyChanged("CurrentOperator");
            }
        }

        /// <summary>
        /// Auto-property with no notification, so a view bound to it is not told when it changes
        /// after binding.
        /// </summary>
        public string CommitAccID { get; set; }

        public string CommitAccName
        {
            get
            {
                return commitAccName;
            }
            set
            {
                commitAccName = value;
                RaisePropertyChanged("CommitAccName");
            }
        }
        public string CommitPerNameOri
        {
            get
            {
                return commitPerNameOri;
            }
            set
            {
                commitPerNameOri = value;
                RaisePropertyChanged("CommitPerNameOri");
            }
        }
        public string CommitPerName
        {
            get
            {
                return commitPerName;
            }
            set
            {
                commitPerName = value;
                RaisePropertyChanged("CommitPerName");
            }
        }

        /// <summary>
        /// Not nullable: an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CommitDate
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

        public string CommitCond
        {
            get
            {
                return commitCond;
            }
            set
            {
                commitCond = value;
                RaisePropertyChanged("CommitCond");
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

        /// <summary>
        /// 预警时间
        /// </summary>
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

        /// <summary>
        /// Uses the current culture's number format, e.g. 24 gives "24小时", and 1.5 gives "1.5小时"
        /// where '.' is the decimal separator.
        /// </summary>
        public string AuditLimitString
        {
            get
            {
                return string.Format("{0}小时", auditLimit);
            }
        }

        /// <summary>
        /// 预警时间
        /// </summary>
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
                // Needed because DueLimitString is computed and has no setter that could raise its
                // own notification.
                RaisePropertyChanged("DueLimitString");
            }
        }
        public string DueLimitString
        {
            get
            {
                // Rounds to two decimals with an invariant '.', so the split gives whole hours and
                // two fraction digits, e.g. 3.75 stays "3.75" and 0.999 becomes "1.00".
                string strHour = dueLimit.ToString("0.00", CultureInfo.InvariantCulture);
                string[] parts = strHour.Split('.');
                // Converts the fraction digits into truncated minutes: "0.75" gives 0.75 × 60 =
                // 45, and "0.26" gives 15.6, cast down to 15.
                int minute = (int)(double.Parse("0." + parts[1], CultureInfo.InvariantCulture) * 60);
                // Hours come from flooring the rounded text, so 3.75 reads "3小时45分钟" and 0.999
                // reads "1小时0分钟".
                return string.Format("{0}小时{1}分钟", Math.Floor(double.Parse(strHour, CultureInfo.InvariantCulture)), minute);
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
        /// <summary>
        /// Like the other setters, this one fires even if the identifier did not change.
        /// </summary>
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

        #endregion
    }
}
