/*
 * Holds the state of one file as it moves through conversion and reports every property assignment
 * through INotifyPropertyChanged. Program fills the paths and index, InitPageList fills the page
 * counts and Pagelist, the converters read the paths and Pagelist, and Run and
 * AbstractConvert.Convert write Status and Error. Each setter stores its value and then raises
 * PropertyChanged with the property name, even when the new value equals the old one, so listeners
 * see every assignment.
 */
namespace TxtConvert {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class ItemInfomation : INotifyPropertyChanged {
        public readonly string FilePrefix;
        /// <summary>
        /// Position the item had in Program's conversion list when it was added.
        /// </summary>
        private int m_FileIndex;
        private string m_SourceFilePath;
        private string m_FileConvertPath;
        private string m_DisplayFileName;
        private double m_PersentValue;
        /// <summary>
        /// Number of pages actually selected, set by InitPageList to the count of Pagelist.
        /// </summary>
        private int m_MaxConvertPages;
        /// <summary>
        /// Page count returned by the converter's GetPageCount. It is also the upper bound for
        /// filtering Pagelist and for working out which pages to delete.
        /// </summary>
        private int m_TotalPages;
        private string m_TotalPagesStr;
        private string m_PersentPercentStr;
        private string m_Password;
        private StatusType m_Status;
        /// <summary>
        /// Raw range text such as "1-3;5"; null or empty means all pages.
        /// </summary>
        private string m_PageRangSave;
        private ConvertPattern m_Pattern;
        /// <summary>
        /// Set by LoadDocumentPages; Run calls Convert on it.
        /// </summary>
        private AbstractConvert m_Converter;
        private AbstractConvert m_InsideConverter;
        /// <summary>
        /// Pages to output, 1-based and ascending. Pdf2Txt uses these numbers directly as indexes
        /// into the document's pages.
        /// </summary>
        private List<int> m_Pagelist;
        private string m_Temp;
        private object m_Tag;
        /// <summary>
        /// Last exception from page counting or conversion; it stays null while neither has failed.
        /// </summary>
        private Exception m_Error;
        /// <summary>
        /// Backing delegate for PropertyChanged; it is null while no handler is attached.
        /// </summary>
        private PropertyChangedEventHandler m_PropertyChanged;

        public int FileIndex {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_FileIndex;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_FileIndex = value;
                OnPropertyChanged("FileIndex");
            }
        }

        /// <summary>
        /// Page counting and conversion read this on every call, and its extension decides which
        /// library OtherConvertBase renders with.
        /// </summary>
        public string SourceFilePath {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_SourceFilePath;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_SourceFilePath = value;
                OnPropertyChanged("SourceFilePath");
            }
        }

        /// <summary>
        /// Output path. Converters keep its folder and base name and substitute their own
        /// extension, and Run checks that its folder is writable before converting.
        /// </summary>
        public string FileConvertPath {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_FileConvertPath;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_FileConvertPath = value;
                OnPropertyChanged("FileConvertPath");
            }
        }

        public string DisplayFileName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_DisplayFileName;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_DisplayFileName = value;
                OnPropertyChanged("DisplayFileName");
            }
        }

        public double PersentValue {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_PersentValue;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_PersentValue = value;
                OnPropertyChanged("PersentValue");
            }
        }

        public int MaxConvertPages {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_MaxConvertPages;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_MaxConvertPages = value;
                OnPropertyChanged("MaxConvertPages");
            }
        }

        public int TotalPages {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_TotalPages;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_TotalPages = value;
                OnPropertyChanged("TotalPages");
            }
        }

        /// <summary>
        /// Text copy of TotalPages that InitPageList writes alongside it; setting TotalPages
        /// directly does not update it.
        /// </summary>
        public string TotalPagesStr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_TotalPagesStr;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_TotalPagesStr = value;
                OnPropertyChanged("TotalPagesStr");
            }
        }

        public string PersentPercentStr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_PersentPercentStr;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_PersentPercentStr = value;
                OnPropertyChanged("PersentPercentStr");
            }
        }

        public string Password {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Password;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// Starts as Ready. StartConvert picks only Ready items, and Run moves each to Start and
        /// then to Done or Error.
        /// </summary>
        public StatusType Status {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Status;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Status = value;
                OnPropertyChanged("Status");
            }
        }

        /// <summary>
        /// InitPageList reads this, so a change takes effect only when InitPageList runs again.
        /// </summary>
        public string PageRangSave {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_PageRangSave;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_PageRangSave = value;
                OnPropertyChanged("PageRangSave");
            }
        }

        public ConvertPattern Pattern {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Pattern;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Pattern = value;
                OnPropertyChanged("Pattern");
            }
        }

        public AbstractConvert Converter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Converter;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Converter = value;
                OnPropertyChanged("Converter");
            }
        }

        internal AbstractConvert InsideConverter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_InsideConverter;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_InsideConverter = value;
                OnPropertyChanged("InsideConverter");
            }
        }

        /// <summary>
        /// InitPageList replaces the whole list. The event fires on replacement but not on in-place
        /// changes to the list.
        /// </summary>
        public List<int> Pagelist {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Pagelist;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Pagelist = value;
                OnPropertyChanged("Pagelist");
            }
        }

        public string Temp {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Temp;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Temp = value;
                OnPropertyChanged("Temp");
            }
        }

        public object Tag {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Tag;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Tag = value;
                OnPropertyChanged("Tag");
            }
        }

        /// <summary>
        /// Set by LoadDocumentPages when page counting fails and by AbstractConvert.Convert when
        /// conversion throws.
        /// </summary>
        public Exception Error {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return m_Error;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                m_Error = value;
                OnPropertyChanged("Error");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemInfomation() {
            m_Status = StatusType.Ready;
            m_Pagelist = new List<int>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private FileTypeDefine GetFileExtension(string path) {
            switch (System.IO.Path.GetExtension(path).ToLower()) {
                case ".pdf": return FileTypeDefine.Pdf;
                case ".doc": case ".docx": return FileTypeDefine.Word;
                case ".xls": case ".xlsx": return FileTypeDefine.Excel;
                case ".ppt": case ".pptx": return FileTypeDefine.PPT;
                case ".txt": return FileTypeDefine.Txt;
                case ".htm": case ".html": return FileTypeDefine.Html;
                case ".jpg": case ".jpeg": case ".png": case ".bmp": case ".gif": case ".tif": case ".tiff": return FileTypeDefine.Image;
                case ".epub": return FileTypeDefine.EPub;
                case ".mobi": return FileTypeDefine.Mobi;
                case ".caj": return FileTypeDefine.Caj;
                default: return FileTypeDefine.UnKnow;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPropertyChanged(string propertyName) {
            // With no handlers the delegate is null and the null-conditional call raises nothing.
            m_PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Handlers are combined into and removed from the private backing delegate by hand.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_PropertyChanged, value);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                m_PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_PropertyChanged, value);
            }
        }
    }
}
