/*
 * Builds the six-slide introduction carousel from image file names and localized strings, and
 * offers a skip command that records the introduction as skipped and then goes to the home page.
 * The constructor fills the list before it creates the command. Both property setters raise change
 * notification only when a different object is assigned. ContinueToHome writes the setting before
 * it navigates away.
 */
using PipeTracer.Globalization;
using PipeTracerShared.Model;
using Prism.Navigation;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class IntroductionPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private ObservableCollection<IntroductionFlyerItem> _introductionFlyersList;
        private Command _skipCommand;

        public ObservableCollection<IntroductionFlyerItem> IntroductionFlyersList
        {
            get { return _introductionFlyersList; }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check.
                // Reassigning the same collection raises nothing, while edits to its items raise
                // the collection's own events.
                if (Equals(IntroductionFlyersList, value))
                {
                    return;
                }

                _introductionFlyersList = value;
                OnPropertyChanged();
            }
        }

        public Command SkipCommand
        {
            get
            {
                return _skipCommand;
            }
            set
            {
                if (Equals(_skipCommand, value))
                {
                    return;
                }

                _skipCommand = value;
                OnPropertyChanged();
            }
        }

        public IntroductionPageViewModel(INavigationService navigationService, PipeTracer.Interfaces.IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            FillCarousel();
            // The action runs through the base class's Execute. The predicate reports the command
            // as unavailable while IsBusy is true.
            SkipCommand = new Command(async () => await Execute(ContinueToHome), () => !IsBusy);
        }

        private void FillCarousel()
        {
            // Ids run from 1 to 6 in display order. Titles and bodies are read from
            // LenguageResource at construction, so they use whatever resource culture is set at
            // that moment.
            IntroductionFlyersList = new ObservableCollection<IntroductionFlyerItem>
            {
                new IntroductionFlyerItem{ Id=1 , ImagePath = "introduction_one.jpg",Title= LenguageResource.Title_Introdaction_one, Body = LenguageResource.Text_Introduction_one},
                new IntroductionFlyerItem{ Id=2 , ImagePath = "introduction_two.jpg",Title= LenguageResource.Title_Introdaction_two, Body = LenguageResource.Text_Introduction_two},
                new IntroductionFlyerItem{ Id=3 , ImagePath = "introduction_three.jpg",Title= LenguageResource.Title_Introdaction_three, Body = LenguageResource.Text_Introduction_three},
                new IntroductionFlyerItem{ Id=4 , ImagePath = "introduction_four.jpg",Title= LenguageResource.Title_Introdaction_four, Body = LenguageResource.Text_Introduction_four},
                new IntroductionFlyerItem{ Id=5 , ImagePath = "introduction_five.jpg",Title= LenguageResource.Title_Introdaction_five, Body = LenguageResource.Text_Introduction_five},
                new IntroductionFlyerItem{ Id=6 , ImagePath = "introduction_six.jpg",Title= LenguageResource.Title_Introdaction_six, Body = LenguageResource.Text_Introduction_six}
            };
        }

        public async Task ContinueToHome()
        {
            // The value is stored as the string "True", the result of bool.ToString.
            PipeTracerShared.Utilities.Settings.Put("INTRODUCTION_SKIPPED", true.ToString());
            await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
        }
    }
}
