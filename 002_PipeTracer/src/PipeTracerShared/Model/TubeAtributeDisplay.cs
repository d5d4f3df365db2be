/*
 * Holds one selectable tube attribute: its alias, its display text and three selection flags. It
 * raises PropertyChanged for bindings. Each setter ignores an assignment equal to the current
 * value, using ordinal comparison for strings, so listeners only hear real changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Internals;
namespace PipeTracerShared.Model
{
	public class TubeAtributeDisplay: INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;


		private string _displayName;
		public string DisplayName
		{
			get { return _displayName; }
			set
			{
				if (string.Equals(_displayName, value, StringComparison.Ordinal))
					return;
				_displayName = value;
				OnPropertyChanged();
			}
		}

		private string _alias;
		public string Alias
		{
			get { return _alias; }
			set
			{
				if (string.Equals(_alias, value, StringComparison.Ordinal))
					return;
				_alias = value;
				OnPropertyChanged();
			}
		}


		private bool _isChecked;
		public bool IsChecked
		{
			get { return _isChecked; }
			set
			{
				if (_isChecked == value)
					return;
				_isChecked = value;
				OnPropertyChanged();
			}
		}
		/// <summary>
		/// FirstSelect and SecondSelect are independent flags; nothing here keeps them or IsChecked
		/// consistent with each other.
		/// </summary>
		bool _firstSelect;
		public bool FirstSelect { get => _firstSelect; set
			{
				if (_firstSelect == value)
					return;
				_firstSelect = value;
				OnPropertyChanged();
			} }
		bool _SecondSelect;
		public bool SecondSelect { get => _SecondSelect; set
			{
				if (_SecondSelect == value)
					return;
				_SecondSelect = value;
				OnPropertyChanged();
			} }

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so setters pass nothing. When no
		/// handler is attached, no event is raised.
		/// </summary>
		void OnPropertyChanged([CallerMemberName] string PropertName="")
		{ 
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertName));
		}

	}
}
