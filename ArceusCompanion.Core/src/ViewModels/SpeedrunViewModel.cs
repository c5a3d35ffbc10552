/*
 * Drives a speedrun screen. Prepare loads the categories, and the select command loads the chosen
 * category's steps and wraps each one; the next-step, toggle, undo and play/pause commands then
 * change the run. Every command ends in Refresh, which marks the current step, raises the derived
 * properties and starts the device timer when the time should count. Each split change goes
 * through ChangeStep, which saves the step's previous split in _changes so that undo can restore
 * changes newest first. The total time grows only in fixed timer ticks. Refresh and the step
 * commands need Steps, which the select command sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// A speedrun of one category: the next-step button starts the run, marks the current step
    /// done with its split time, finishes the run on the last step and resets it afterwards. The
    /// total time counts on the device's timer while the run goes on and is not paused.
    /// </summary>
    public class SpeedrunViewModel : MvxViewModel
    {
        /// <summary>
        /// Each tick adds exactly this amount to _elapsed, so the total is the tick count times 100
        /// ms: for example, 25 ticks show 0:00:02.5.
        /// </summary>
        private static readonly TimeSpan TimerInterval = TimeSpan.FromMilliseconds(100);

        private readonly ISpeedrunCategoryDatabaseRepository _categoryRepository;
        private readonly ISpeedrunStepDatabaseRepository _stepRepository;
        /// <summary>
        /// The undo history: each entry is a step and the split it had before a change, so popping
        /// an entry restores that step. A reset clears it.
        /// </summary>
        private readonly Stack<(SpeedrunStepWrapperViewModel Step, TimeSpan? SplitTime)> _changes = new Stack<(SpeedrunStepWrapperViewModel, TimeSpan?)>();

        private bool _speedrunIsSelected;
        private SpeedrunCategory _selectedCategory;
        private SpeedrunStepWrapperViewModel[] _steps;
        private bool _isStarted;
        private bool _isPaused;
        /// <summary>
        /// True while a timer callback chain is scheduled. Refresh checks it so that a second
        /// chain, which would add every interval twice, is never started.
        /// </summary>
        private bool _timerRunning;
        private TimeSpan _elapsed;

        public event EventHandler<SpeedrunStepWrapperViewModel> ScrollToStep;

        public SpeedrunViewModel(ISpeedrunCategoryDatabaseRepository categoryRepository, ISpeedrunStepDatabaseRepository stepRepository)
        {
            _categoryRepository = categoryRepository;
            _stepRepository = stepRepository;

            SelectRunCommand = new MvxCommand(OnSelectRunCommandExecute);
            NextStepCommand = new MvxCommand(OnNextStepCommandExecute);
            // A done step gets its split cleared, and an open step gets the current total. The
            // change goes through ChangeStep so it can be undone. Steps can be toggled out of
            // order, and the current step stays the first open one.
            ToggleStepStateCommand = new MvxCommand<SpeedrunStepWrapperViewModel>(step => ChangeStep(step, step.IsDone ? (TimeSpan?)null : _elapsed));
            UndoCommand = new MvxCommand(OnUndoCommandExecute);
            PlayPauseCommand = new MvxCommand(OnPlayPauseCommandExecute);
        }

        public SpeedrunCategory[] AvailableCategories { get; private set; }

        public SpeedrunCategory SelectedCategory
        {
            get => _selectedCategory;
            set
            {
                if (Equals(_selectedCategory, value))
                    return;
                _selectedCategory = value;
                RaisePropertyChanged(() => SelectedCategory);
            }
        }

        public bool SpeedrunIsSelected
        {
            get => _speedrunIsSelected;
            private set
            {
                if (_speedrunIsSelected == value)
                    return;
                _speedrunIsSelected = value;
                RaisePropertyChanged(() => SpeedrunIsSelected);
            }
        }

        public SpeedrunStepWrapperViewModel[] Steps
        {
            get => _steps;
            private set
            {
                if (Equals(_steps, value))
                    return;
                _steps = value;
                RaisePropertyChanged(() => Steps);
            }
        }

        public string NextStepText
        {
            get
            {
                if (!_isStarted)
                    return AppResources.SpeedrunViewModel_NextStepText_StartRun;
                if (IsFinished)
                    return AppResources.SpeedrunViewModel_NextStepText_ResetRun;
                // With exactly one step open, the next press finishes the run. For example, with 5
                // steps of which 4 are done, the button shows the finalize text.
                return Steps.Count(s => !s.IsDone) == 1 ? AppResources.SpeedrunViewModel_NextStepText_Finalize : AppResources.SpeedrunViewModel_NextStepText_NextStep;
            }
        }

        public string TotalTime => FormatTime(_elapsed);

        public bool CanUndo => _changes.Count > 0;

        public string PlayPauseIcon => _isPaused ? "Play.png" : "Pause.png";

        public string PlayPauseText => _isPaused ? AppResources.SpeedrunViewModel_PlayPauseText_Continue : AppResources.SpeedrunViewModel_PlayPauseText_Pause;

        public MvxCommand SelectRunCommand { get; }
        public MvxCommand NextStepCommand { get; }
        public MvxCommand<SpeedrunStepWrapperViewModel> ToggleStepStateCommand { get; }
        public MvxCommand UndoCommand { get; }
        public MvxCommand PlayPauseCommand { get; }

        /// <summary>
        /// Null once every step is done; IsFinished relies on that.
        /// </summary>
        private SpeedrunStepWrapperViewModel CurrentStep => Steps.FirstOrDefault(s => !s.IsDone);

        private bool IsFinished => _isStarted && CurrentStep == null;

        /// <summary>
        /// The time counts only between start and finish while not paused. OnTimerTick checks this
        /// on each tick to end its own chain.
        /// </summary>
        private bool IsCounting => _isStarted && !_isPaused && !IsFinished;

        /// <summary>
        /// Hours come without padding and seconds with tenths. For example, 1 h 2 min 3.45 s shows
        /// as "1:02:03.4".
        /// </summary>
        public static string FormatTime(TimeSpan time) => time.ToString(@"h\:mm\:ss\.f");

        public override void Prepare()
        {
            base.Prepare();

            AvailableCategories = _categoryRepository.GetAll().ToArray();
            // Defaults to the first category, or null when there are none. In that case the select
            // command does nothing.
            SelectedCategory = AvailableCategories.FirstOrDefault();
        }

        private void OnSelectRunCommandExecute()
        {
            if (SelectedCategory == null)
                return;

            // Steps are ordered by their database ID, so ID order is the order of the run.
            Steps = _stepRepository.GetFiltered(s => s.CategoryID == SelectedCategory.ID)
                .OrderBy(s => s.ID)
                .Select(s => new SpeedrunStepWrapperViewModel(s))
                .ToArray();
            SpeedrunIsSelected = true;
            Refresh();
        }

        private void OnNextStepCommandExecute()
        {
            if (!_isStarted)
            {
                _isStarted = true;
                _isPaused = false;
                Refresh();
            }
            else if (IsFinished)
            {
                // A reset clears every split and the undo history and is not recorded itself, so
                // it cannot be undone.
                _isStarted = false;
                _isPaused = false;
                _elapsed = TimeSpan.Zero;
                _changes.Clear();
                foreach (var step in Steps)
                    step.SetSplitTime(null);
                Refresh();
            }
            else
            {
                // Marks the current step done with the total time at this moment. The step after
                // it becomes current in Refresh.
                ChangeStep(CurrentStep, _elapsed);
            }

            // Scrolls to the new current step. Once the run is finished no step is open, so it
            // scrolls to the last step instead; with no steps at all the argument is null.
            ScrollToStep?.Invoke(this, CurrentStep ?? Steps.LastOrDefault());
        }

        private void ChangeStep(SpeedrunStepWrapperViewModel step, TimeSpan? splitTime)
        {
            // The old split is pushed before the new one is set, so the history holds the value
            // undo must restore.
            _changes.Push((step, step.SplitTime));
            step.SetSplitTime(splitTime);
            Refresh();
        }

        private void OnUndoCommandExecute()
        {
            if (_changes.Count == 0)
                return;

            // Undo can reopen a step after the run has finished. IsFinished then turns false
            // again, and unless the run is paused, Refresh restarts the timer.
            var (step, splitTime) = _changes.Pop();
            step.SetSplitTime(splitTime);
            Refresh();
            ScrollToStep?.Invoke(this, step);
        }

        private void OnPlayPauseCommandExecute()
        {
            // Pausing before the start has no lasting effect, because starting the run sets
            // _isPaused back to false.
            _isPaused = !_isPaused;
            Refresh();
        }

        /// <summary>
        /// Shows the state of the run and keeps the device's timer going while the time counts.
        /// </summary>
        private void Refresh()
        {
            var current = CurrentStep;
            // A row is highlighted only after the start, so before the run no step appears
            // current.
            foreach (var step in Steps)
                step.IsCurrent = _isStarted && step == current;

            RaisePropertyChanged(() => NextStepText);
            RaisePropertyChanged(() => TotalTime);
            RaisePropertyChanged(() => CanUndo);
            RaisePropertyChanged(() => PlayPauseIcon);
            RaisePropertyChanged(() => PlayPauseText);

            // If pause and resume happen within one interval, the old chain has not seen the pause
            // yet and _timerRunning is still true. In that case no new timer starts, and the old
            // chain keeps counting.
            if (IsCounting && !_timerRunning)
            {
                _timerRunning = true;
                Device.StartTimer(TimerInterval, OnTimerTick);
            }
        }

        private bool OnTimerTick()
        {
            // Device.StartTimer repeats while the callback returns true. Re-checking IsCounting
            // here ends the chain on the first tick after a pause, finish or reset, and that tick
            // adds nothing. Clearing _timerRunning lets Refresh start a new chain later.
            _timerRunning = IsCounting;
            if (_timerRunning)
            {
                _elapsed += TimerInterval;
                RaisePropertyChanged(() => TotalTime);
            }

            return _timerRunning;
        }
    }
}
