namespace TxtConvert {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class ItemInfomation : INotifyPropertyChanged {
        public readonly string FilePrefix;
        private int m_FileIndex;
        private string m_SourceFilePath;
        private string m_FileConvertPath;
        private string m_DisplayFileName;
        private double m_PersentValue;
        private int m_MaxConvertPages;
        private int m_TotalPages;
        private string m_TotalPagesStr;
        private string m_PersentPercentStr;
        private string m_Password;
        private StatusType m_Status;
        private string m_PageRangSave;
        private ConvertPattern m_Pattern;
        private AbstractConvert m_Converter;
        private AbstractConvert m_InsideConverter;
        private List<int> m_Pagelist;
        private string m_Temp;
        private object m_Tag;
        private Exception m_Error;
        private PropertyChangedEventHandler m_PropertyChanged;

        public int FileIndex {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string SourceFilePath {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string FileConvertPath {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string DisplayFileName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public double PersentValue {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public int MaxConvertPages {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public int TotalPages {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string TotalPagesStr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string PersentPercentStr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string Password {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public StatusType Status {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return StatusType.Ready;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string PageRangSave {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public ConvertPattern Pattern {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ConvertPattern.Auto;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public AbstractConvert Converter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        internal AbstractConvert InsideConverter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public List<int> Pagelist {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public string Temp {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public object Tag {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        public Exception Error {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;

            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ItemInfomation() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private FileTypeDefine GetFileExtension(string path) {
            return FileTypeDefine.TYPE_DOC;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPropertyChanged(string propertyName) {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }
    }
}
