/*
 * Builds two attribute groups, product and cloud, into one bound collection, marks the two
 * attributes saved as the first and second relevant ones, and lets a tap rotate that pair. The
 * constructor must call FillAtributes before GetSelectedAtributes, because the latter walks
 * Atributes and finds nothing if it is still empty. Saved choices are read from
 * Application.Current.Properties and written with Settings.Put under the same two key names. Each
 * new tap drops the oldest choice, moves the second into first place and makes the tapped
 * attribute the second.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Plugin.Segmented.Event;
using PipeTracer.Interfaces;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Prism.Commands;
using Prism.Navigation;
using PipeTracerShared.Model;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracerShared.Enums;
using Application = Xamarin.Forms.Application;
namespace PipeTracer.ViewModels
{
    public class PipeAtributesSetUpPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        IDialogService _dialogService;

        /// <summary>
        /// Bound grouped collection holding ProductAtributes and CloudAtributes in that order;
        /// GetSelectedAtributes and OnItemSelected search every group in it.
        /// </summary>
        ObservableCollection<TubeAtributesGroup> _atributes;
        public ObservableCollection<TubeAtributesGroup> Atributes
        {
            get => _atributes;
            set
            {
                // A value equal to the current one returns early with no change notification; the
                // other property setters in this class follow the same pattern.
                if (Equals(Atributes, value))
                {
                    return;
                }

                _atributes = value;
                OnPropertyChanged();
            }
        }
        TubeAtributesGroup _productAtributes;
        public TubeAtributesGroup ProductAtributes
        {
            get => _productAtributes;
            set
            {
                if (Equals(ProductAtributes, value))
                {
                    return;
                }

                _productAtributes = value;
                OnPropertyChanged();
            }
        }
        TubeAtributesGroup _cloudAtributes;
        public TubeAtributesGroup CloudAtributes
        {
            get => _cloudAtributes;
            set
            {
                if (Equals(CloudAtributes, value))
                {
                    return;
                }

                _cloudAtributes = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Bound to item taps; created in the constructor only after the saved selection has been
        /// marked, and routed to OnItemSelected.
        /// </summary>
        Command<TubeAtributeDisplay> _onSelectedCommand;
        public Command<TubeAtributeDisplay> OnSelectedCommand
        {
            get => _onSelectedCommand;
            set
            {
                if (Equals(OnSelectedCommand, value))
                {
                    return;
                }

                _onSelectedCommand = value;
                OnPropertyChanged();
            }
        }

        public PipeAtributesSetUpPageViewModel(INavigationService navigationService, IStyleManager styleManager,
            IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            FillAtributes();
            GetSelectedAtributes();


            OnSelectedCommand =
                new Command<TubeAtributeDisplay>(OnItemSelected);
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
        }

        /// <summary>
        /// ProductAtributes and CloudAtributes are the same instances placed in Atributes, so a
        /// change made through either reference shows in the grouped list.
        /// </summary>
        private void FillAtributes()
        {
            ProductAtributes = new TubeAtributesGroup(TubeAtributesGroup.GetProductAtributes());
            ProductAtributes.GroupHeader = LenguageResource.LabelProductAttributes;
            CloudAtributes = new TubeAtributesGroup(TubeAtributesGroup.GetCloudAtributes());
            CloudAtributes.GroupHeader = LenguageResource.LabelCloudAtributes;
            Atributes = new ObservableCollection<TubeAtributesGroup>() { ProductAtributes, CloudAtributes };
        }

        private void GetSelectedAtributes()
        {
            // Falls back to the "Former Code (Reference)" and "Heat #" aliases when nothing is
            // saved; matching is by exact Alias text, so a saved alias that no group contains
            // leaves that slot unmarked.
            string firstAtribute = Xamarin.Forms.Application.Current.Properties.ContainsKey("FIRST_SELECTED_RELEVANT_ATRIBUTE") ? Xamarin.Forms.Application.Current.Properties["FIRST_SELECTED_RELEVANT_ATRIBUTE"].ToString() : "Former Code (Reference)";
            string secondtAtribute = Xamarin.Forms.Application.Current.Properties.ContainsKey("SECOND_SELECTED_RELEVANT_ATRIBUTE") ? Xamarin.Forms.Application.Current.Properties["SECOND_SELECTED_RELEVANT_ATRIBUTE"].ToString() : "Heat #";
            foreach (TubeAtributesGroup tubeAtributesGroup in Atributes)
            {
                // Every attribute whose alias matches is marked, so an alias present in both
                // groups is marked in each.
                tubeAtributesGroup.Where(x => x.Alias == firstAtribute).ForEach(atribute =>
                {
                    atribute.IsChecked = true;
                    atribute.FirstSelect = true;
                });
                tubeAtributesGroup.Where(x => x.Alias == secondtAtribute).ForEach(atribute =>
                {
                    atribute.IsChecked = true;
                    atribute.SecondSelect = true;
                });
            }
        }

        /// <summary>
        /// Tapping an attribute that is already checked does nothing, so a chosen attribute cannot
        /// be removed directly; only a new choice pushes the oldest one out.
        /// </summary>
        public void OnItemSelected(TubeAtributeDisplay atribute)
        {
            if (atribute.IsChecked)
            {
                return;
            }
            foreach (TubeAtributesGroup tubeAtributesGroup in Atributes)
            {
                // Clearing the old first choice has to come before promoting the second, or the
                // item just promoted would be cleared in the same pass. Example: first A, second
                // B, tap C: A is unchecked, B becomes first and is saved under
                // FIRST_SELECTED_RELEVANT_ATRIBUTE, C is checked, made second and saved under
                // SECOND_SELECTED_RELEVANT_ATRIBUTE.
                tubeAtributesGroup.Where(x => x.FirstSelect).ForEach(a =>
                {
                    a.FirstSelect = false;
                    a.IsChecked = false;
                });
                // The promoted item keeps IsChecked true, since it stays one of the two choices.
                tubeAtributesGroup.Where(x => x.SecondSelect).ForEach(d =>
                {
                    d.SecondSelect = false;
                    d.FirstSelect = true;
                    Settings.Put("FIRST_SELECTED_RELEVANT_ATRIBUTE", d.Alias);
                });
                tubeAtributesGroup.Where(x => x.Alias == atribute.Alias).ForEach(y =>
                {
                    y.IsChecked = true;
                    y.SecondSelect = true;
                    Settings.Put("SECOND_SELECTED_RELEVANT_ATRIBUTE", atribute.Alias);
                });
            }
        }
    }
}
