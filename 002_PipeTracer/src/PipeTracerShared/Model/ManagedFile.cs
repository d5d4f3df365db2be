/*
 * Holds one file record that is read from and written to JSON through Newtonsoft attributes and
 * that notifies listeners of every property change. Each property keeps its value in a private
 * backing field. Each setter returns early when the new value equals the old one, so
 * PropertyChanged fires only for real changes. Two constructors build a record from loose values,
 * the shorter one filling the repository name and size with empty strings. IsLatestVersion
 * compares the modification time stored for the downloaded copy with the record's Modified time.
 */
using Newtonsoft.Json;
using PipeTracerShared.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PipeTracerShared.Model
{
    /// <summary>
    /// Represents a file managed by the app
    /// </summary>
    public class ManagedFile : INotifyPropertyChanged
    {
        /// <summary>
        /// Here the JSON key matches the property name, but several properties below map to
        /// different keys, such as Created to CreatedDate and Offline to OffLineFlag. Renaming one
        /// of these properties leaves the JSON format unchanged, while editing a PropertyName
        /// changes it.
        /// </summary>
        [JsonProperty(PropertyName = "FileName")]
        public string FileName
        {
            get => _fileName;
            set
            {
                // Ordinal comparison means values that differ only in case count as a change and
                // raise PropertyChanged, while two nulls compare equal and raise nothing.
                if (string.Equals(_fileName, value, StringComparison.Ordinal)) return;
                _fileName = value;
                OnPropertyChanged(nameof(FileName));
            }
        }

        [JsonProperty(PropertyName = "CreatedDate")]
        public DateTime Created
        {
            get => _created;
            set
            {
                // DateTime.Equals compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and no event fires.
                if (DateTime.Equals(_created, value)) return;
                _created = value;
                OnPropertyChanged(nameof(Created));
            }
        }


        /// <summary>
        /// Modified is read from the LastUpdatedDate key and is the reference time that
        /// IsLatestVersion checks the downloaded copy against.
        /// </summary>
        [JsonProperty(PropertyName = "LastUpdatedDate")]
        public DateTime Modified
        {
            get => _modified;
            set
            {
                if (DateTime.Equals(_modified, value)) return;
                _modified = value;
                OnPropertyChanged(nameof(Modified));
            }
        }

        [JsonProperty(PropertyName = "DeletedFlag")]
        public bool Deleted
        {
            get => _deleted;
            set
            {
                if (_deleted == value) return;
                _deleted = value;
                OnPropertyChanged(nameof(Deleted));
            }
        }

        [JsonProperty(PropertyName = "Order")]
        public int Order
        {
            get => _order;
            set
            {
                if (_order == value) return;
                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        [JsonProperty(PropertyName = "RepositoryId")]
        public int RepositoryId
        {
            get => _repositoryId;
            set
            {
                if (_repositoryId == value) return;
                _repositoryId = value;
                OnPropertyChanged(nameof(RepositoryId));
            }
        }

        [JsonProperty(PropertyName = "Type")]
        public string Type
        {
            get => _type;
            set
            {
                if (string.Equals(_type, value, StringComparison.Ordinal)) return;
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        [JsonProperty(PropertyName = "Label")]
        public string Label
        {
            get => _label;
            set
            {
                if (string.Equals(_label, value, StringComparison.Ordinal)) return;
                _label = value;
                OnPropertyChanged(nameof(Label));
            }
        }

        /// <summary>
        /// Read from the OffLineFlag key, which has a capital L in the JSON name.
        /// </summary>
        [JsonProperty(PropertyName = "OffLineFlag")]
        public bool Offline
        {
            get => _offline;
            set
            {
                if (_offline == value) return;
                _offline = value;
                OnPropertyChanged(nameof(Offline));
            }
        }

        /// <summary>
        /// Id and the properties after it carry no JsonProperty attribute, but Newtonsoft's default
        /// opt-out mode still serializes public properties under their own names.
        /// </summary>
        public string Id
        {
            get => _id;
            set
            {
                if (string.Equals(_id, value, StringComparison.Ordinal)) return;
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public string Size
        {
            get => _size;
            set
            {
                if (string.Equals(_size, value, StringComparison.Ordinal)) return;

                _size = value;
                OnPropertyChanged(nameof(Size));
            }
        }

        public string RepositoryName
        {
            get => _repositoryName;
            set
            {
                if (string.Equals(_repositoryName, value, StringComparison.Ordinal)) return;
                _repositoryName = value;
                OnPropertyChanged(nameof(RepositoryName));
            }
        }

        /// <summary>
        /// Used to know if you have a new or not file version to download
        /// </summary>
        public DateTime DownloadedFileModifiedAt
        {
            // This value stays at DateTime.MinValue until assigned. A record built with the
            // parameterless constructor therefore reports IsLatestVersion true only if Modified is
            // also unset.
            get => _downloadedFileModifiedAt;
            set
            {
                if (DateTime.Equals(_downloadedFileModifiedAt, value)) return;
                _downloadedFileModifiedAt = value;
                OnPropertyChanged(nameof(DownloadedFileModifiedAt));
            }
        }

        public string LocalFilePath
        {
            get => _localFilePath;
            set
            {
                if (string.Equals(_localFilePath, value, StringComparison.Ordinal)) return;
                _localFilePath = value;
                OnPropertyChanged(nameof(LocalFilePath));
            }
        }

        public StateFile StateFile
        {
            get => _fileState;
            set
            {
                // Compared with ==, so the event fires only when the state value actually differs.
                if (_fileState == value) return;
                _fileState = value;
                OnPropertyChanged(nameof(StateFile));
            }
        }

        [JsonProperty(PropertyName = "Variables")]
        public List<ManagedFileVariable> Variables
        {
            get => _variables;
            set
            {
                // For a List this falls back to reference equality. Assigning a new list with the
                // same items still raises PropertyChanged, while adding or removing items in the
                // current list raises nothing.
                if (Equals(_variables, value)) return;
                _variables = value;
                OnPropertyChanged(nameof(Variables));
            }
        }

        /// <summary>
        /// IsFileChecked and the properties through LastDateUpdate are set only by callers; no code
        /// in this class derives them from the file data or sets them in a constructor.
        /// </summary>
        public bool IsFileChecked
        {
            get => _isFileChecked;
            set
            {
                if (_isFileChecked == value) return;
                _isFileChecked = value;
                OnPropertyChanged(nameof(IsFileChecked));
            }
        }

        public bool AllowDelete
        {
            get => _allowDelete;
            set
            {
                if (_allowDelete == value) return;
                _allowDelete = value;
                OnPropertyChanged(nameof(AllowDelete));
            }
        }

        public string ImageFile
        {
            get => _imageFile;
            set
            {
                if (string.Equals(_imageFile, value, StringComparison.Ordinal)) return;
                _imageFile = value;
                OnPropertyChanged(nameof(ImageFile));
            }
        }

        public string TextButton
        {
            get => _textButton;
            set
            {
                if (string.Equals(_textButton, value, StringComparison.Ordinal)) return;
                _textButton = value;
                OnPropertyChanged(nameof(TextButton));
            }
        }

        public bool ButtonIsVisible
        {
            get => _buttonIsVisible;
            set
            {
                if (_buttonIsVisible == value) return;
                _buttonIsVisible = value;
                OnPropertyChanged(nameof(ButtonIsVisible));
            }
        }

        public bool ButtonOpenIsVisible
        {
            get => _buttonOpenIsVisible;
            set
            {
                if (_buttonOpenIsVisible == value) return;
                _buttonOpenIsVisible = value;
                OnPropertyChanged(nameof(ButtonOpenIsVisible));
            }
        }

        /// <summary>
        /// LastDateUpdate is a string held separately from Modified, and changing one does not
        /// update the other.
        /// </summary>
        public string LastDateUpdate
        {
            get => _lastDateUpdate;
            set
            {
                if (string.Equals(_lastDateUpdate, value, StringComparison.Ordinal)) return;
                _lastDateUpdate = value;
                OnPropertyChanged(nameof(LastDateUpdate));
            }
        }

        /// <summary>
        /// Backing fields start at their type defaults (null for strings and the list,
        /// DateTime.MinValue, false and 0) until a setter or constructor assigns them.
        /// </summary>
        private string _fileName;
        private DateTime _created;
        private DateTime _modified;
        private bool _deleted;
        private int _order;
        private int _repositoryId;
        private string _type;
        private string _label;
        private bool _offline;
        private string _id;
        private string _size;
        private string _repositoryName;
        private DateTime _downloadedFileModifiedAt;
        private string _localFilePath;
        private StateFile _fileState;
        private List<ManagedFileVariable> _variables;
        private bool _isFileChecked;
        private bool _allowDelete;
        private string _imageFile;
        private string _textButton;
        private bool _buttonIsVisible;
        private bool _buttonOpenIsVisible;
        private string _lastDateUpdate;

        public ManagedFile()
        {

        }

        /// <summary>
        /// Delegates to the full constructor, passing string.Empty for the repository name and
        /// size, so those two properties end up empty rather than null.
        /// </summary>
        public ManagedFile(string id, string fileName, DateTime created, DateTime modified,
            bool deleted, int order, int repositoryId, string type, string label, bool offline,
            DateTime downloadedFileModifiedAt, string downloadedFilePath)
        : this(id, fileName, created, modified, deleted, order, repositoryId, string.Empty, type, label, offline, string.Empty,
                downloadedFileModifiedAt, downloadedFilePath)
        {

        }

        public ManagedFile(string id, string fileName, DateTime created, DateTime modified,
           bool deleted, int order, int repositoryId, string repositoryName, string type, string label, bool offline, string size,
           DateTime downloadedFileModifiedAt, string downloadedFilePath)
        {
            // Each assignment goes through its property setter and so passes the same equality
            // check. No handler can be subscribed yet during construction, so no PropertyChanged
            // handler runs.
            Id = id;
            FileName = fileName;
            Created = created;
            Modified = modified;
            Deleted = deleted;
            Order = order;
            RepositoryId = repositoryId;
            RepositoryName = repositoryName;
            Type = type;
            Label = label;
            Offline = offline;
            Size = size;
            DownloadedFileModifiedAt = downloadedFileModifiedAt;
            // The downloadedFilePath parameter is stored as LocalFilePath.
            LocalFilePath = downloadedFilePath;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising when nothing is subscribed. Because every
            // setter routes through this method, a subclass can override it to react to every
            // property change.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called to know if file is lastest version or need to update
        /// </summary>
        /// <returns>True if is latest version, False if is older</returns>
        public bool IsLatestVersion()
        {
            // Only exact equality counts as latest. A download stamped 10:00:00 against a Modified
            // of 10:00:05 returns false, and so does a download stamped later than Modified.
            return DownloadedFileModifiedAt == Modified;
        }
    }
}
