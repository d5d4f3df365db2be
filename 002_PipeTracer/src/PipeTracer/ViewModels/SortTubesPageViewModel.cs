/*
 * Lets the user reorder a list of tubes, moving single tubes, whole stands and whole
 * sub-assemblies as blocks, and saves the resulting order. Position in Tubes and Sequential run in
 * opposite directions: ReindexTubes numbers from the last element, so index 0 holds the highest
 * Sequential and Sequential n sits at index Count − n, which is why the int-taking commands
 * compute Move indexes as Tubes.Count − sequential. Each reordering command edits Tubes with
 * ObservableCollection.Move or Clear/Add and then calls ReindexTubes, which rewrites every
 * Sequential and hands a Dataset-to-Sequential map to the current tally. The block moves assume
 * each stand and sub-assembly is contiguous, with its header holding the block's highest
 * Sequential. Initialize must run first: it loads Tubes from the navigation parameters and reads
 * the stand settings from TallyPageViewModel.Tally.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    /// <summary>
    /// Blocks are found by data, not by position: a stand is every tube sharing a StandNumber
    /// greater than zero, header included, and a sub-assembly is the IsSubAssembly tube plus every
    /// tube whose SubAssemblyId equals its Id.
    /// </summary>
    internal class SortTubesPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        /// <summary>
        /// Tubes per stand from a running tally, left at 0 otherwise; ReverseList only rebuilds
        /// stand order when it is above 0.
        /// </summary>
        private int _tubeByStand;
        /// <summary>
        /// Set to false by each Order…ToSpecificLocation command before it repositions anything.
        /// </summary>
        public bool ReorderWithOldSequential;
        private ObservableCollection<Tube> _tubes;
        private string _headerOverall_Lenght;
        private bool _isStandsEnabled;
        private bool _isRigType;
        private string _subAIndex;
        private bool _subARearrangeFlag;

        /// <summary>
        /// Replacing the collection also raises notifications for every command property, because
        /// each command getter builds a new Command, so bindings re-read them whenever the list is
        /// swapped, as ReverseList does.
        /// </summary>
        public ObservableCollection<Tube> Tubes
        {
            get => _tubes;
            set
            {
                // Reference comparison: assigning the same collection instance raises nothing.
                if (Equals(Tubes, value)) return;
                _tubes = value;
                OnPropertyChanged(nameof(SequentialToUpCommand));
                OnPropertyChanged(nameof(SequentialToDownCommand));
                OnPropertyChanged(nameof(MoveStandUpCommand));
                OnPropertyChanged(nameof(MoveStandDownCommand));
                OnPropertyChanged(nameof(MoveSubAssemblyUpCommand));
                OnPropertyChanged(nameof(MoveSubAssemblyDownCommand));
                OnPropertyChanged(nameof(OrderTubeCommand));
                OnPropertyChanged(nameof(OrderStanCommand));
                OnPropertyChanged(nameof(OrderSubAssemblyCommand));
                OnPropertyChanged(nameof(Tubes));
            }
        }

        /// <summary>
        /// The int argument is the tube's Sequential, not its index in Tubes; each read of these
        /// properties returns a new Command.
        /// </summary>
        public Command<int> SequentialToUpCommand => new Command<int>(SequentialUp);
        public Command<int> SequentialToDownCommand => new Command<int>(SequentialDown);
        public Command<int> MoveStandUpCommand => new Command<int>(MoveStandUp);
        public Command<int> MoveStandDownCommand => new Command<int>(MoveStandDown);
        public Command<int> MoveSubAssemblyUpCommand => new Command<int>(MoveSubAssemblyUp);
        public Command<int> MoveSubAssemblyDownCommand => new Command<int>(MoveSubAssemblyDown);
        /// <summary>
        /// These receive the tube whose Sequential already holds the requested target position, and
        /// move it, or its whole stand or sub-assembly, to where the tube holding that Sequential
        /// currently sits.
        /// </summary>
        public Command<Tube> OrderTubeCommand => new Command<Tube>(OrderTubeToSpecificLocation);
        public Command<Tube> OrderStanCommand => new Command<Tube>(OrderStandToSpecificLocation);
        public Command<Tube> OrderSubAssemblyCommand => new Command<Tube>(OrderSubAssemblyToSpecificLocation);
        
        /// <summary>
        /// The CollectionView is passed in so the handlers can fade it out while the list is
        /// rebuilt.
        /// </summary>
        public Command<CollectionView> ReverseListCommand => new Command<CollectionView>(ReverseList);
        public Command<CollectionView> BringStandsToTopCommand => new Command<CollectionView>(RunAutomaticStandNumbering);
        
        public string HeaderOverall_Lenght
        {
            get => _headerOverall_Lenght;
            set
            {
                // string.Equals treats two nulls as equal and compares ordinally.
                if (string.Equals(_headerOverall_Lenght, value)) return;
                _headerOverall_Lenght = value;
                OnPropertyChanged(nameof(HeaderOverall_Lenght));
            }
        }
        
        public bool IsStandsEnabled
        {
            get => _isStandsEnabled;
            set
            {
                if (_isStandsEnabled == value) return;
                _isStandsEnabled = value;
                OnPropertyChanged(nameof(IsStandsEnabled));
            }
        }

        public bool IsRigType
        {
            get => _isRigType;
            set
            {
                if (_isRigType == value) return;
                _isRigType = value;
                OnPropertyChanged(nameof(IsRigType));
            }
        }
        
        public string SubAIndex
        {
            get => _subAIndex;
            set
            {
                if (string.Equals(_subAIndex, value)) return;
                _subAIndex = value;
                OnPropertyChanged(nameof(SubAIndex));
            }
        }
        
        public bool SubARearrangeFlag
        {
            get => _subARearrangeFlag;
            set
            {
                if (_subARearrangeFlag == value) return;
                _subARearrangeFlag = value;
                OnPropertyChanged(nameof(SubARearrangeFlag));
            }
        } 

        /// <summary>
        /// Keeps the dialog service and its own reference to the navigation service; the base
        /// receives the navigation and style services.
        /// </summary>
        public SortTubesPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
        }

        /// <summary>
        /// Loads Title and Tubes from the navigation parameters, then applies the current tally's
        /// settings: a running tally enables stand handling and marks the page as rig type, while a
        /// marking tally with sub-assemblies clears every tube's top, middle and bottom stand
        /// flags. Finishes by setting the overall length header from the last tube.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            if (parameters.ContainsKey("Title"))
                Title = (string) parameters["Title"];

            if (parameters.ContainsKey("Tubes"))
                Tubes = new ObservableCollection<Tube>((System.Collections.Generic.List<Tube>) parameters["Tubes"]);

            if (TallyPageViewModel.Tally.Type == "tallys_running")
            {
                // Stands are enabled only when Tubes_by_Stand is positive; otherwise _tubeByStand
                // keeps its previous value, 0 on a fresh instance.
                IsStandsEnabled = ((TallyRunning) TallyPageViewModel.Tally).Tubes_by_Stand > 0;
                if (IsStandsEnabled)
                    _tubeByStand = ((TallyRunning) TallyPageViewModel.Tally).Tubes_by_Stand;
                IsRigType = true;
            }

            if (TallyPageViewModel.Tally.Type == "tallys_marking")
            {
                if (((TallyMarking) TallyPageViewModel.Tally).IsSubAssemblies)
                {
                    foreach (Tube tube in Tubes)
                    {
                        tube.IsTopStand = false;
                        tube.IsMiddleStand = false;
                        tube.IsBottomStand = false;
                    }
                }
            }

            SetListOvLeng();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);
            // Adds a ReloadOrder flag to the parameters handed to the page being navigated to.
            parameters.Add("ReloadOrder", true);
        }

        /// <summary>
        /// Reverses the whole list, then repairs the inside of each block so headers come first
        /// again: after Reverse a stand [H, a, b] becomes [b, a, H], which ReverseStands turns back
        /// into [H, a, b], and ReverseSubAssemblies does the same for sub-assemblies. The list is
        /// faded out during the rebuild and IsBusy is set for the duration.
        /// </summary>
        private async void ReverseList(CollectionView list)
        {
            IsBusy = true;
            await Task.WhenAll(list.FadeTo(0, 400));

            // Assigning through the setter swaps in a new collection and raises all the command
            // notifications; the helpers below then move items inside this new instance.
            Tubes = new ObservableCollection<Tube>(Tubes.Reverse());

            if (_tubeByStand > 0)
                ReverseStands();

            if (Tubes.Any(t => t.IsSubAssembly))
                ReverseSubAssemblies();

            await Task.Delay(50);
            await list.FadeTo(1, 200);
            // Awaited here, so the Sequentials and the tally's saved order reflect the reversed
            // list before IsBusy is cleared.
            await ReindexTubes();

            IsBusy = false;
        }

        /// <summary>
        /// Walks stand tubes, headers excluded, in list order, one stand at a time, moving each to
        /// i + tubesCount + rCount, where rCount drops by one per tube. For [b, a, H] with
        /// tubesCount 2: b moves 0→2 giving [a, H, b], then a moves 0→1 giving [H, a, b]. This
        /// relies on each reversed stand being contiguous with its header right after its tubes.
        /// </summary>
        private void ReverseStands()
        {
            List<Tube> tubes = Tubes.Where(x => x.StandNumber > 0 && x.IsStandHeader == false).ToList();

            bool first = true;
            int tubesCount = 0;
            int rCount = 0;

            foreach (Tube t in tubes)
            {
                int i = Tubes.IndexOf(t);
                if (first)
                {
                    // tubesCount is taken once per stand, at its first tube, from the stand's
                    // non-header tubes.
                    tubesCount = tubes.Count(x => x.StandNumber == t?.StandNumber);
                    first = false;
                }

                Tubes.Move(i, i + tubesCount + rCount);
                rCount--;

                // After tubesCount moves rCount equals −tubesCount, so the counters reset and the
                // next tube starts a new stand.
                if (rCount != -tubesCount) continue;
                rCount = 0;
                first = true;
            }
        }

        //REORDENAR SUBENSAMBLADO
        private void ReverseSubAssemblies()
        {
            // Puts each sub-assembly header back above its accessories and restores the
            // accessories' order. For reversed [c, b, a, H] the header moves to c's index giving
            // [H, c, b, a]; then each accessory in [c, b, a] moves to the index of a, the last one
            // in that list: c gives [H, b, a, c], b gives [H, a, b, c], and a stays.
            var subAssemblies = Tubes.Where(t => t.IsSubAssembly).ToList();
            for (int j = 0; j < subAssemblies.Count; j++)
            {
                var subAssembly = subAssemblies[j];
                int actualSubAssemblyPosition = Tubes.IndexOf(subAssembly);

                List<Tube> accesories = GetAccesoriesBySubAssembly(subAssembly.Id);
                // A sub-assembly without accessories is left where it is.
                if (accesories.Count == 0)
                    continue;
                int newSubAssemblyPosition = Tubes.IndexOf(accesories.First());

                // When the reference lookup fails, the first tube with the same Dataset is used
                // instead; the accessory positions below fall back the same way.
                if (newSubAssemblyPosition == -1)
                    newSubAssemblyPosition = Tubes.IndexOf(Tubes.Where(t => t.Dataset == accesories.First().Dataset).FirstOrDefault());

                Tubes.Move(actualSubAssemblyPosition, newSubAssemblyPosition);
                
                for (var i = 0; i < accesories.Count; i++)
                {
                    var accesory = accesories[i];
                    int actualAccesoryPosition = Tubes.IndexOf(accesory);
                    int newAccesoryPosition = Tubes.IndexOf(accesories.Last());

                    if (actualAccesoryPosition == -1 || newAccesoryPosition == -1)
                    {
                        actualAccesoryPosition = Tubes.IndexOf(Tubes.Where(t => t.Dataset == accesory.Dataset).FirstOrDefault());
                        newAccesoryPosition = Tubes.IndexOf(Tubes.Where(t => t.Dataset == accesories.Last().Dataset).FirstOrDefault());
                    }

                    Tubes.Move(actualAccesoryPosition, newAccesoryPosition); 
                }
            }
        }

        /// <summary>
        /// Moves a whole stand so that it lands where the tube holding the requested Sequential is
        /// now, looking for that tube only among other stands and non-stand tubes. If none holds
        /// that Sequential, nothing moves and ReindexTubes renumbers from the current order,
        /// resetting the header's Sequential to its position. Placement depends on what the target
        /// is: a plain tube, part of another stand, or part of a sub-assembly.
        /// </summary>
        private void OrderStandToSpecificLocation(Tube standHeaderToMove)
        {
            // Requested positions outside 1..Count return at once, without renumbering.
            if (standHeaderToMove.Sequential < 1 || standHeaderToMove.Sequential > Tubes.Count)
                return;

            List<Tube> stand = GetStand(standHeaderToMove.StandNumber);

            ReorderWithOldSequential = false;

            Tube oldPositionTube = Tubes.Where(t =>
                t.Sequential == standHeaderToMove.Sequential && t.StandNumber != standHeaderToMove.StandNumber).FirstOrDefault();

            if (oldPositionTube != null)
            {
                // Target is a plain tube: the stand takes over its index, keeping its own internal
                // order.
                if (oldPositionTube.IsNormalTube && !oldPositionTube.IsSubAssembly)
                {
                    int newPosition = Tubes.IndexOf(oldPositionTube);

                    //hacia abajo, stand hacia arriba
                    if (Tubes.IndexOf(standHeaderToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        // Moving toward index 0: each member is inserted at the target index and
                        // the index advances, so for [x, y, H, a] with target x the result is [H,
                        // a, x, y], the stand starting where the target was.
                        foreach (var tube in stand)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition++;
                        }
                    }

                    //hacia arriba, stand hacia abajo
                    else
                    {
                        // Moving toward the end: members are inserted from the last one backwards
                        // while the index decreases. For [H, a, b, x, y] with target x at index 3,
                        // b, a and H land in turn, giving [x, H, a, b, y].
                        stand.Reverse();

                        foreach (var tube in stand)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition--;
                        }
                    }

                }
                else if (oldPositionTube.IsStandHeader && oldPositionTube.StandNumber != standHeaderToMove.StandNumber || 
                         (!oldPositionTube.IsStandHeader && oldPositionTube.StandNumber > 0))
                {
                    // Target belongs to another stand: the moved stand goes just above that
                    // stand's first member when moving toward index 0, or just below its last
                    // member when moving the other way, so the two stands never interleave.
                    List<Tube> oldPositionStand = GetStand(oldPositionTube.StandNumber);
                    var newPosition = 0;

                    //hacia abajo, stand hacia arriba
                    if (Tubes.IndexOf(standHeaderToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        var firstTube = oldPositionStand.FirstOrDefault();
                        newPosition = Tubes.IndexOf(firstTube);

                        foreach (var tube in stand)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition++;
                        }
                    }

                    //hacia arriba, stand hacia abajo
                    else
                    {
                        var lastTube = oldPositionStand.LastOrDefault();
                        newPosition = Tubes.IndexOf(lastTube);
                        stand.Reverse();

                        foreach (var tube in stand)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition--;
                        }
                    }
                }

                else if (oldPositionTube.IsSubAssembly ||
                         (!oldPositionTube.IsSubAssembly && oldPositionTube.SubAssemblyId != string.Empty))
                {
                    // Target is a sub-assembly header or accessory; the block is the header
                    // followed by every tube whose SubAssemblyId matches, and the stand is placed
                    // above its first or below its last member.
                    var subAssemblyId = oldPositionTube.IsSubAssembly ? oldPositionTube.Id : oldPositionTube.SubAssemblyId;
                    
                    List<Tube> subAssembly = new List<Tube>();
                    subAssembly.Add(Tubes.FirstOrDefault(t => t.Id == subAssemblyId));
                    subAssembly.AddRange(GetAccesoriesBySubAssembly(subAssemblyId));
                    var newPosition = 0;

                    //hacia abajo, stand hacia arriba
                    if (Tubes.IndexOf(standHeaderToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        var firstTube = subAssembly.FirstOrDefault();
                        newPosition = Tubes.IndexOf(firstTube);

                        foreach (var tube in stand)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition++;
                        }
                    }

                    //hacia arriba, stand hacia abajo
                    else
                    {
                        var lastTube = subAssembly.LastOrDefault();
                        newPosition = Tubes.IndexOf(lastTube);
                        stand.Reverse();

                        foreach (var tube in stand)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition--;
                        }
                    }
                }
            }

            // ReindexTubes is not awaited, but everything before its first await, the renumbering
            // included, runs before this call returns.
            ReindexTubes();
        }

        /// <summary>
        /// Same placement rules as OrderStandToSpecificLocation, for a block made of the
        /// sub-assembly header and its accessories; the target is any other tube holding the
        /// requested Sequential.
        /// </summary>
        private void OrderSubAssemblyToSpecificLocation(Tube subassemblyHeaderToMove)
        {
            if (subassemblyHeaderToMove.Sequential < 1 || subassemblyHeaderToMove.Sequential > Tubes.Count)
                return;

            List<Tube> subAssembly = new List<Tube>();
            subAssembly.Add(subassemblyHeaderToMove);
            subAssembly.AddRange(GetAccesoriesBySubAssembly(subassemblyHeaderToMove.Id));

            ReorderWithOldSequential = false;

            Tube oldPositionTube = Tubes.Where(t =>
                    t.Sequential == subassemblyHeaderToMove.Sequential && t.Id != subassemblyHeaderToMove.Id)
                .FirstOrDefault();

            if (oldPositionTube != null)
            {
                //NORMAL
                if (oldPositionTube.IsNormalTube && !oldPositionTube.IsSubAssembly)
                {
                    int newPosition = Tubes.IndexOf(oldPositionTube);

                    //hacia abajo, subAssembly hacia arriba
                    if (Tubes.IndexOf(subassemblyHeaderToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        foreach (var tube in subAssembly)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition++;
                        }
                    }

                    //hacia arriba, subAssembly hacia abajo
                    else
                    {
                        subAssembly.Reverse();

                        foreach (var tube in subAssembly)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition--;
                        }
                    }

                }
                else if (oldPositionTube.IsStandHeader || (!oldPositionTube.IsStandHeader && oldPositionTube.StandNumber > 0))
                {
                    // Target is a stand member: the sub-assembly is placed above the stand's first
                    // member or below its last, keeping the stand whole.
                    List<Tube> oldPositionStand = GetStand(oldPositionTube.StandNumber);
                    var newPosition = 0;

                    //hacia abajo, subAssembly hacia arriba
                    if (Tubes.IndexOf(subassemblyHeaderToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        var firstTube = oldPositionStand.FirstOrDefault();
                        newPosition = Tubes.IndexOf(firstTube);

                        foreach (var tube in subAssembly)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition++;
                        }
                    }

                    //hacia arriba, subAssembly hacia abajo
                    else
                    {
                        var lastTube = oldPositionStand.LastOrDefault();
                        newPosition = Tubes.IndexOf(lastTube);
                        subAssembly.Reverse();

                        foreach (var tube in subAssembly)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition--;
                        }
                    }
                }

                //SUB_ASSEMBLY
                else if (oldPositionTube.IsSubAssembly ||
                         (!oldPositionTube.IsSubAssembly && oldPositionTube.SubAssemblyId != string.Empty))
                {
                    // Target sits in a sub-assembly block: the moved block goes above that block's
                    // header or below its last accessory.
                    var subAssemblyId = oldPositionTube.IsSubAssembly ? oldPositionTube.Id : oldPositionTube.SubAssemblyId;
                    
                    List<Tube> oldSubAssembly = new List<Tube>();
                    oldSubAssembly.Add(Tubes.FirstOrDefault(t => t.Id == subAssemblyId));
                    oldSubAssembly.AddRange(GetAccesoriesBySubAssembly(subAssemblyId));
                    var newPosition = 0;

                    //hacia abajo, subAssembly hacia arriba
                    if (Tubes.IndexOf(subassemblyHeaderToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        var firstTube = oldSubAssembly.FirstOrDefault();
                        newPosition = Tubes.IndexOf(firstTube);

                        foreach (var tube in subAssembly)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition++;
                        }
                    }

                    //hacia arriba, subAssembly hacia abajo
                    else
                    {
                        var lastTube = oldSubAssembly.LastOrDefault();
                        newPosition = Tubes.IndexOf(lastTube);
                        subAssembly.Reverse();

                        foreach (var tube in subAssembly)
                        {
                            var oldPosition = Tubes.IndexOf(tube);
                            Tubes.Move(oldPosition, newPosition);
                            newPosition--;
                        }
                    }
                }
            }

            ReindexTubes();
        }

        /// <summary>
        /// Moves one tube to the position of the tube that currently holds its requested
        /// Sequential, stepping to the outer edge of a stand or sub-assembly instead of splitting
        /// it.
        /// </summary>
        private void OrderTubeToSpecificLocation(Tube tubeToMove)
        {
            if (tubeToMove.Sequential < 1 || tubeToMove.Sequential > Tubes.Count)
                return;

            ReorderWithOldSequential = false;

            Tube oldPositionTube = Tubes.Where(t => t.Sequential == tubeToMove.Sequential && t.Id != tubeToMove.Id).FirstOrDefault();

            if (oldPositionTube != null)
            {
                //NORMAL
                if (oldPositionTube.IsNormalTube && !oldPositionTube.IsSubAssembly)
                {
                    int newPosition = Tubes.IndexOf(oldPositionTube);

                    int oldPosition = Tubes.IndexOf(tubeToMove);
                    // ObservableCollection.Move removes, then reinserts at the target index, so
                    // the tube takes the target's place and the target shifts one step toward the
                    // tube's old position.
                    Tubes.Move(oldPosition, newPosition);

                }
                else if (oldPositionTube.IsStandHeader || (!oldPositionTube.IsStandHeader && oldPositionTube.StandNumber > 0))
                {
                    List<Tube> oldPositionStand = GetStand(oldPositionTube.StandNumber);
                    var newPosition = 0;

                    //hacia abajo, tube hacia arriba
                    if (Tubes.IndexOf(tubeToMove) > Tubes.IndexOf(oldPositionTube))
                        {
                        var firstTube = oldPositionStand.FirstOrDefault();
                        newPosition = Tubes.IndexOf(firstTube);
                        int oldPosition = Tubes.IndexOf(tubeToMove);
                        // Inserting at the stand's first index puts the tube above the whole
                        // stand.
                        Tubes.Move(oldPosition, newPosition);
                        }

                    //hacia arriba, tube hacia abajo
                    else
                        {
                        var lastTube = oldPositionStand.LastOrDefault();
                        newPosition = Tubes.IndexOf(lastTube);
                        int oldPosition = Tubes.IndexOf(tubeToMove);
                        // When the tube is removed from above, the stand's last member shifts back
                        // by one, so inserting at its old index puts the tube just below the
                        // stand.
                        Tubes.Move(oldPosition, newPosition);
                    }
                }

                //SUB_ASSEMBLY
                else if (oldPositionTube.IsSubAssembly ||
                         (!oldPositionTube.IsSubAssembly && oldPositionTube.SubAssemblyId != string.Empty))
                {
                    var subAssemblyId = oldPositionTube.IsSubAssembly
                        ? oldPositionTube.Id
                        : oldPositionTube.SubAssemblyId;

                    List<Tube> subAssembly = new List<Tube>();
                    subAssembly.Add(Tubes.FirstOrDefault(t => t.Id == subAssemblyId));
                    subAssembly.AddRange(GetAccesoriesBySubAssembly(subAssemblyId));
                    var newPosition = 0;

                    //hacia abajo, tube hacia arriba
                    if (Tubes.IndexOf(tubeToMove) > Tubes.IndexOf(oldPositionTube))
                    {
                        var firstTube = subAssembly.FirstOrDefault();
                        newPosition = Tubes.IndexOf(firstTube);
                        int oldPosition = Tubes.IndexOf(tubeToMove);
                        Tubes.Move(oldPosition, newPosition);
                    }

                    //hacia arriba, tube hacia abajo
                    else
                    {
                        var lastTube = subAssembly.LastOrDefault();
                        newPosition = Tubes.IndexOf(lastTube);
                        int oldPosition = Tubes.IndexOf(tubeToMove);
                        Tubes.Move(oldPosition, newPosition);
                    }
                }
            }

            ReindexTubes();
        }

        /// <summary>
        /// Moves one tube one Sequential higher, one index toward the start of Tubes, jumping over
        /// whole blocks. A stand tube may only move within its stand, and after the move its
        /// stand's top, middle and bottom flags are recomputed.
        /// </summary>
        private void SequentialUp(int currentSequential)
        {
            // At Count the tube is already first in the list.
            if (currentSequential == Tubes.Count)
                return;

            bool isStand = false;

            Tube t = GetTube(currentSequential);

            if (t.StandNumber > 0)
            {
                if (!CanMoveTubeInStand(currentSequential, 1))
                    return;

                isStand = true;
            }

            var intentPosition = currentSequential + 1;

            // A non-stand tube stepping into a stand skips past it: with the tube at 6 and stand
            // tubes 7, 8, 9 under header 10, intent 7 becomes 7 + 3 = 10, the header's Sequential,
            // so the tube lands above the header.
            if (HasToJumpStand(intentPosition) && t.StandNumber == 0)
                intentPosition = intentPosition + GetTubesByStand(intentPosition);

            // Stepping onto a sub-assembly member retargets to its header's Sequential, the top of
            // that block, so the tube lands above the whole sub-assembly.
            if (HasToJumpSubAssembly(intentPosition))
            {
                Tube accesory = GetTube(intentPosition);
                intentPosition = Tubes.Where(x => x.Id == accesory.SubAssemblyId).FirstOrDefault().Sequential;
            }

            // Sequential n is at index Count − n: with Count 10, moving Sequential 6 to 7 is
            // Move(4, 3).
            Tubes.Move(Tubes.Count - currentSequential, Tubes.Count - intentPosition);

            ReindexTubes();

            // Recomputes the flags for the moved tube's stand from the Sequentials ReindexTubes
            // has just rewritten.
            if (isStand)
                SetSignalToTubes(t);
        }

        /// <summary>
        /// Mirror of SequentialUp toward Sequential 1, the end of the list.
        /// </summary>
        private void SequentialDown(int currentSequential)
        {
            // Sequential 1 is already the last element.
            if (currentSequential - 1 == 0)
                return;

            bool isStand = false;
            Tube t = GetTube(currentSequential);

            if (t.StandNumber > 0)
            {
                if (!CanMoveTubeInStand(currentSequential, -1))
                    return;

                isStand = true;
            }

            var intentPosition = currentSequential - 1;

            // Stepping down onto a stand header skips the stand: header 10 with 3 tubes turns
            // intent 10 into 7, and moving to index Count − 7 places the tube just after the
            // stand's lowest tube, at Sequential 7 after renumbering.
            if (HasToJumpStand(intentPosition) && t.StandNumber == 0)
                intentPosition = intentPosition - GetTubesByStand(intentPosition);
            else if (HasToJumpSubAssembly(intentPosition))
            {
                // Stepping onto a sub-assembly header: the header and every accessory but the last
                // are moved up into the tube's slot one by one, then the final Move below passes
                // the last accessory. With the tube at 10, header 9 and accessories 8 and 7, the
                // tube ends at 7 and the block is renumbered 10, 9, 8.
                Tube subAssembly = GetTube(intentPosition);

                List<Tube> accesories = GetAccesoriesBySubAssembly(subAssembly.Id);

                foreach (var accesory in accesories)
                {
                    Tubes.Move(Tubes.Count - intentPosition, Tubes.Count - currentSequential);
                    currentSequential--;
                    intentPosition--;
                }
            }

            Tubes.Move(Tubes.Count - currentSequential, Tubes.Count - intentPosition);

            ReindexTubes();

            if (isStand)
                SetSignalToTubes(t);
        }

        /// <summary>
        /// Moves a whole stand one step up, above the next tube or the next whole block;
        /// currentPosition must be the stand's highest Sequential, its header. With the stand at 5,
        /// 4, 3 and another stand at 8, 7, 6, the target becomes 8 and three Moves place the
        /// header, then each tube, above the other stand.
        /// </summary>
        private void MoveStandUp(int currentPosition)
        {
            if (currentPosition == Tubes.Count)
                return;

            Tube t = GetTube(currentPosition);
            List<Tube> stand = GetStand(t.StandNumber);

            var intentPosition = currentPosition + 1;

            if (HasToJumpStand(intentPosition))
                intentPosition = intentPosition + GetTubesByStand(intentPosition);
            
            // If the slot above is a sub-assembly member, the target becomes its header's
            // Sequential so the stand passes the whole block.
            if (HasToJumpSubAssembly(intentPosition))
            {
                Tube accesory = GetTube(intentPosition);
                intentPosition = Tubes.Where(x => x.Id == accesory.SubAssemblyId).FirstOrDefault().Sequential;
            }

            // Moving an item toward index 0 leaves the indexes after the target unchanged, so
            // decreasing both counters by one points at the next member and at the slot just after
            // the one filled.
            foreach (var tube in stand)
            {
                Tubes.Move(Tubes.Count - currentPosition, Tubes.Count - intentPosition);
                currentPosition--;
                intentPosition--;
            }

            ReindexTubes();
        }

        /// <summary>
        /// Moves a sub-assembly whose header is at currentPosition up one step and drags its
        /// accessories after it, jumping whole stands and sub-assemblies the same way MoveStandUp
        /// does.
        /// </summary>
        private void MoveSubAssemblyUp(int currentPosition)
        {
            if (currentPosition == Tubes.Count)
                return;

            Tube subAssembly = GetTube(currentPosition);
            List<Tube> accesories = GetAccesoriesBySubAssembly(subAssembly.Id);
            var intentPosition = currentPosition + 1;

            if (HasToJumpStand(intentPosition))
                intentPosition = intentPosition + GetTubesByStand(intentPosition);
            
            // The int overload counts the accessories of the block at the target, so landing on
            // its lowest accessory and adding that count reaches its header: a block at 8, 7, 6
            // turns intent 6 into 8.
            if (HasToJumpSubAssembly(intentPosition))
                intentPosition = intentPosition + GetAccesoriesBySubAssembly(intentPosition);

            // The header moves first, then each accessory follows into the next slot.
            Tubes.Move(Tubes.Count - currentPosition, Tubes.Count - intentPosition);
            currentPosition--;
            intentPosition--;

            foreach (var accesory in accesories)
            {
                Tubes.Move(Tubes.Count - currentPosition, Tubes.Count - intentPosition);
                currentPosition--;
                intentPosition--;
            }

            ReindexTubes();
        }

        /// <summary>
        /// Moves a stand whose header has Sequential currentSequential one step down, by lifting
        /// whatever sits just below it, a single tube, a whole stand or a whole sub-assembly, to
        /// above the stand.
        /// </summary>
        private void MoveStandDown(int currentSequential)
        {
            int tubesByStand = GetTubesByStand(currentSequential);

            // Stops when the stand's lowest tube already has Sequential 1: header 3 with 2 tubes
            // gives 3 − 2 = 1.
            if (currentSequential - tubesByStand <= 1)
                return;

            // The Sequential just below the stand's lowest tube.
            int position = currentSequential - 1 - tubesByStand;

            if (HasToJumpStand(position))
            {
                Tube t = GetTube(position);
            
                List<Tube> stand = GetStand(t.StandNumber);

                // The stand below is lifted member by member, header first, into the slots above
                // this one; with this stand at 6, 5, 4 and the other at 3, 2, 1 in a list of 6,
                // the other stand ends up first.
                foreach (Tube tube in stand)
                {
                    Tubes.Move(Tubes.Count - position, Tubes.Count - currentSequential);
                    currentSequential--;
                    position--;
                }
            }
            else if (HasToJumpSubAssembly(position))
            {
                Tube subAssembly = GetTube(position);
                
                List<Tube> accesories = GetAccesoriesBySubAssembly(subAssembly.Id);

                // The sub-assembly's header and accessories are located with IndexOf rather than
                // computed, and each is inserted at the next slot above this stand.
                Tubes.Move(Tubes.IndexOf(subAssembly), Tubes.Count - currentSequential);
                currentSequential--;


                foreach (var accesory in accesories)
                {
                    Tubes.Move(Tubes.IndexOf(accesory), Tubes.Count - currentSequential);
                    currentSequential--;
                }
            }
            else
                Tubes.Move(Tubes.Count - position, Tubes.Count - currentSequential);

            ReindexTubes();
        }

        /// <summary>
        /// Same as MoveStandDown for a sub-assembly header at currentSequential, with the block
        /// size taken from its accessory count.
        /// </summary>
        private void MoveSubAssemblyDown(int currentSequential)
        {
            int accesoriesQuantity = GetAccesoriesBySubAssembly(currentSequential);

            if (currentSequential - accesoriesQuantity <= 1)
                return;

            int position = currentSequential - 1 - accesoriesQuantity;

            if (HasToJumpStand(position))
            {
                Tube t = GetTube(position);

                List<Tube> stand = GetStand(t.StandNumber);

                foreach (Tube tube in stand)
                {
                    Tubes.Move(Tubes.Count - position, Tubes.Count - currentSequential);
                    currentSequential--;
                    position--;
                }
            }
            else if (HasToJumpSubAssembly(position))
            {
                Tube subAssembly = GetTube(position);

                List<Tube> accesories = GetAccesoriesBySubAssembly(subAssembly.Id);

                Tubes.Move(Tubes.IndexOf(subAssembly), Tubes.Count - currentSequential);
                currentSequential--;


                foreach (var accesory in accesories)
                {
                    Tubes.Move(Tubes.IndexOf(accesory), Tubes.Count - currentSequential);
                    currentSequential--;
                }
            }
            else
                Tubes.Move(Tubes.Count - position, Tubes.Count - currentSequential);

            ReindexTubes();
        }

        /// <summary>
        /// Returns the Sequential of the header of the stand the tube at this Sequential belongs
        /// to; both the tube and that header must exist.
        /// </summary>
        private int GetStandHeaderSequential(int sequential)
        {
            Tube tube = GetTube(sequential);
            return Tubes.Where(x => x.StandNumber == tube.StandNumber && x.IsStandHeader).FirstOrDefault().Sequential;
        }

        /// <summary>
        /// Returns null when no tube holds this Sequential.
        /// </summary>
        private Tube GetTube(int sequential)
        {
            return Tubes.Where(x => x.Sequential == sequential).FirstOrDefault();
        }
        
        private bool HasToJumpStand(int intentPosition)
        {
            Tube t = Tubes.Where(x => x.Sequential == intentPosition).FirstOrDefault();
            // A missing tube gives null, which compares as false, so positions beyond the list
            // never count as a stand.
            return t?.StandNumber > 0;
        }

        private bool HasToJumpSubAssembly(int intentPosition)
        {
            Tube t = Tubes.Where(x => x.Sequential == intentPosition).FirstOrDefault();
            // True for a sub-assembly header and for each of its accessories.
            return t != null && (t.IsSubAssembly || !string.IsNullOrEmpty(t.SubAssemblyId));
        }
        
        private int GetTubesByStand(int intentPosition)
        {
            Tube t = GetTube(intentPosition);
            // Counts only the stand's non-header tubes; with no tube at the position the
            // comparison against null matches nothing and the result is 0.
            return Tubes.Count(x => x.StandNumber == t?.StandNumber && !x.IsStandHeader);
        }

        /// <summary>
        /// Number of accessories in the block at this Sequential, whether the tube there is the
        /// header or an accessory; headers are never counted.
        /// </summary>
        private int GetAccesoriesBySubAssembly(int intentPosition)
        {
            Tube t = GetTube(intentPosition);

            if (t.IsSubAssembly)
            {
                return Tubes.Count(x =>
                    x.SubAssemblyId == t?.Id &&
                    !x.IsSubAssembly);
            }
            else
            {
                return Tubes.Count(x =>
                    x.SubAssemblyId == t?.SubAssemblyId &&
                    !x.IsSubAssembly);
            }
        }

        /// <summary>
        /// Includes the header; order follows the list, so the highest Sequential comes first.
        /// </summary>
        private List<Tube> GetStand(int standNumber)
        {
            return Tubes.Where(x => x.StandNumber == standNumber).ToList();
        }

        /// <summary>
        /// All tubes whose SubAssemblyId equals the id, in list order; callers that need the header
        /// add it in front themselves.
        /// </summary>
        private List<Tube> GetAccesoriesBySubAssembly(string subAssemblyId)
        {
            return Tubes.Where(x => x.SubAssemblyId == subAssemblyId).ToList();
        }

        /// <summary>
        /// Renumbers from the last element upward, so the last tube gets Sequential 1 and the first
        /// gets Count; for [A, B, C] the result is C = 1, B = 2, A = 3. The new numbers are
        /// collected by Dataset and passed to the tally's AddOrUpdateModifiedTubesOrders.
        /// </summary>
        private async Task ReindexTubes()
        {
            Dictionary<string, int> sequentios = new Dictionary<string, int>();
            int sq = 0;
            for (int k = Tubes.Count - 1; k >= 0; k--)
            {
                var el = Tubes.ElementAt(k);
                // Null entries are skipped without using up a number.
                if (el == null) continue;

                sq++;
                if (el.Sequential != sq)
                    el.Sequential = sq;

                el.Sequential = sq;
                    
                // Dictionary.Add throws if two tubes share a Dataset.
                sequentios.Add(el.Dataset, el.Sequential);
            }

            await TallyPageViewModel.Tally.AddOrUpdateModifiedTubesOrders(sequentios);
        }

        /// <summary>
        /// Stand tubes sit directly below their header: with header 10 and 3 tubes they hold 9, 8
        /// and 7. A step is refused if it would land on the header (10) or just below the stand (10
        /// − 3 − 1 = 6).
        /// </summary>
        private bool CanMoveTubeInStand(int currentPosition, int direction)
        {
            int standHeaderSequential = GetStandHeaderSequential(currentPosition);

            if (currentPosition + direction == standHeaderSequential)
                return false;

            int tubesByStand = GetTubesByStand(currentPosition);
            if (currentPosition + direction == standHeaderSequential - tubesByStand - 1)
                return false;

            return true;
        }

        /// <summary>
        /// Sets the overall length column header from the last tube's length code field, or to an
        /// empty string when it has none; an empty list leaves the header unchanged.
        /// </summary>
        private void SetListOvLeng()
        {
            var firstTube = Tubes.FirstOrDefault();
            if (firstTube == null)
                return;

            var lastTube = Tubes.LastOrDefault();

            CodeField cd = lastTube.GetLengthHeaderCodefield(true);
            HeaderOverall_Lenght = cd == null ? "" : cd.GetFormattedHeaderName();
        }

        /// <summary>
        /// Regroups the list so all stand tubes come first, stands in descending StandNumber,
        /// followed by the other tubes; each group keeps its current top-to-bottom order, since
        /// descending Sequential matches list order. Stand 2 therefore ends above stand 1 and
        /// receives the higher Sequentials.
        /// </summary>
        private async void RunAutomaticStandNumbering(CollectionView list)
        {
            await Task.WhenAll(list.FadeTo(0, 400));

            List<Tube> standTubes = Tubes.Where(x => x.StandNumber != 0).OrderByDescending(x => x.StandNumber).ThenByDescending(x => x.Sequential).ToList();
            List<Tube> normalsTubes = Tubes.Where(x => x.StandNumber == 0).OrderByDescending(x => x.Sequential).ToList();

            // Clear and Add raise a collection event per change, and the same collection instance
            // is kept.
            Tubes.Clear();

            foreach (Tube t in standTubes)
            {
                Tubes.Add(t);
            }

            foreach (Tube t in normalsTubes)
            {
                Tubes.Add(t);
            }

            ReindexTubes();

            await list.FadeTo(1, 200);
        }

        /// <summary>
        /// Marks the stand's lowest-Sequential tube as bottom, its highest as top and every other
        /// tube as middle; the header is excluded.
        /// </summary>
        private void SetSignalToTubes(Tube t)
        {
            var standTubes = Tubes.Where(x => x.StandNumber == t.StandNumber && !x.IsStandHeader).OrderBy(x => x.Sequential);

            foreach (Tube t1 in standTubes)
            {
                // A stand with a single tube is both first and last, and this branch marks it
                // bottom only.
                if (standTubes.First() == t1) //Bottom stand
                {
                    t1.IsBottomStand = true;
                    t1.IsMiddleStand = false;
                    t1.IsTopStand = false;
                }
                else if (standTubes.Last() == t1) //top stand
                {
                    t1.IsTopStand = true;
                    t1.IsBottomStand = false;
                    t1.IsMiddleStand = false;
                }
                else //middle stand
                {
                    t1.IsMiddleStand = true;
                    t1.IsTopStand = false;
                    t1.IsBottomStand = false;
                }
            }
        }
    }
}
