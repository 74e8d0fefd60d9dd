/*
 * Holds an entry with an ID, two names and a default flag. PropertyChanged is raised only for
 * cPrjName and bDefault, and only when their value really changes, so bindings on those two
 * refresh. Changes to ID and cBIName are not announced.
 */
using System;
using System.ComponentModel;

namespace CALNERO.ServicesEntities
{
    public class ColSetMainModel : INotifyPropertyChanged
    {
        public int ID { get; set; }

        private string _cPrjName;
        public string cPrjName
        {
            get
            { return _cPrjName; }
            set 
            {
                // Returns early on an equal value, so reassigning the same name raises no event.
                if (_cPrjName == value) return;
                _cPrjName = value;
                NotifyPropertyChanged("cPrjName");
            }
        }

        public string cBIName { get; set; }

        private bool _bDefault;
        public bool bDefault
        {
            get
            {
                return _bDefault;
            }
            set
            {
                if (_bDefault == value) return;
                _bDefault = value;
                NotifyPropertyChanged("bDefault");
            }
        }

        /// <summary>
        /// 属性发生变化事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged; 
        protected void NotifyPropertyChanged(String propertyName)
        {
            // A null event means nobody has subscribed, and invoking it then would throw a
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
