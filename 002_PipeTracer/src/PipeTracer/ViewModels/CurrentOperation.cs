/*
 * Holds bindable state for one operation shown in the UI: its type, a creation date kept as text,
 * a visibility flag and a Tally. Each setter returns early when the new value equals the stored
 * one, so listeners hear only real changes. Otherwise it stores the value and reports the property
 * by name through PropertyChanged.
 */
using PipeTracerShared.Model;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PipeTracer.ViewModels
{
    public class CurrentOperation:INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _typeOperation;
        public string TypeOperation

        {
            get { return _typeOperation; }
            set
            {
                if (string.Equals(_typeOperation, value, StringComparison.Ordinal)) return;
                _typeOperation = value;
                OnPropertyChanged();
            }
        }

        private string _dateCreated;
        public string DateCreated
        {
            get { return _dateCreated; }
            set
            {
                if (string.Equals(_dateCreated, value, StringComparison.Ordinal)) return;
                _dateCreated = value;
                OnPropertyChanged();
            }
        }

        private bool _currentOperationVisible;
        public bool CurrentOperationVisible
        {
            get { return _currentOperationVisible; }
            set
            {
                if (_currentOperationVisible == value) return;
                _currentOperationVisible = value;
                OnPropertyChanged();
            }
        }

        private Tally _currentTally;

        public Tally CurrentTally
        {
            get { return _currentTally; }
            set
            {
                // Uses the static object.Equals, so whatever equality Tally defines decides here;
                // null against null counts as equal and raises nothing.
                if (Equals(_currentTally, value)) return;
                _currentTally = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter calls this with no
        /// argument.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string PropertName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertName));
            }
        }

    }
}
