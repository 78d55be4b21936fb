/*
 * Holds one row of an export-format list: a format title, a description, a size text, an enabled
 * flag and an optional settings control. The rows are gathered in an observable collection, so a
 * bound list sees rows as they are added or removed. Only the size text raises a change notice, so
 * it is the one value a bound view refreshes after the row is created.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;

namespace ExportAdvancedFormatsTabDll
{
	/// <summary>
	/// ExportAdvancedFormatsTab
    /// </summary>
    
    public class ExportAdvancedFormatsTab : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Only TalmedorSize raises this event. The other properties are read when an item is bound
        /// and are not expected to change afterwards.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private string _format;
        private string _formatDescrp;
        private string _talmedorSize;
        private bool _bEnable;
        private UserControl _formatSettings;

        #endregion Fields


        #region Properties

        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        public string FormatDescrp
        {
            get { return _formatDescrp; }
            set { _formatDescrp = value; }
        }

        public string TalmedorSize
        {
            get { return _talmedorSize; }
            set
            {
                _talmedorSize = value;
                OnPropertyChanged("TalmedorSize");
            }
        }

        public bool Enable
        {
            get { return _bEnable; }
            set { _bEnable = value; }
        }

        public UserControl FormatSettings
        {
            get { return _formatSettings; }
            set { _formatSettings = value; }
        }

        #endregion Properties

        
        #region Constructors

        /// <summary>
        /// Leaves FormatSettings null; the second constructor is the one that attaches a settings
        /// control.
        /// </summary>
        public ExportAdvancedFormatsTab(string format, string descrp, string size, bool bEnable)
        {
            Format = format;
            FormatDescrp = descrp;
            // Goes through the property setter, so PropertyChanged is raised here too, but no
            // handler can be attached yet.
            TalmedorSize = size;
            Enable = bEnable;
        }

        public ExportAdvancedFormatsTab(string format, string descrp, string size, bool bEnable, UserControl usrCtrl)
        {
            Format = format;
            FormatDescrp = descrp;
            TalmedorSize = size;
            Enable = bEnable;
            FormatSettings = usrCtrl;
        }
        #endregion Constructors


        #region Methods

        /// <summary>
        /// Copies the event to a local first, so a handler removed between the null check and the
        /// call cannot cause a null call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion  Methods
    }


    
    /// <summary>
    /// Adds nothing to ObservableCollection; the named type lets the list be declared as a resource
    /// and looked up by key.
    /// </summary>
    public class ExportAdvancedFormatsTabList : ObservableCollection<ExportAdvancedFormatsTab>
    {
        public ExportAdvancedFormatsTabList() : base()
        {

        }
    }
}
