using System;
using ArceusCompanion.Core.Model.Data;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// One step of a run: done with its split time, or open; the current step is the first open one.
    /// </summary>
    public class SpeedrunStepWrapperViewModel : MvxNotifyPropertyChanged
    {
        private bool _isCurrent;

        public SpeedrunStepWrapperViewModel(SpeedrunStep step)
        {
            Step = step;
        }

        public SpeedrunStep Step { get; }

        /// <summary>The run's time when the step was done; null while it is open.</summary>
        public TimeSpan? SplitTime { get; private set; }

        public bool IsDone => SplitTime.HasValue;

        public string Time => SplitTime.HasValue ? SpeedrunViewModel.FormatTime(SplitTime.Value) : string.Empty;

        public Color BackgroundColor => (Color)Application.Current.Resources[_isCurrent ? "ActiveColor" : "DarkerBackgroundColor"];

        public double Opacity => IsDone ? 0.5 : 1.0;

        public bool IsCurrent
        {
            get => _isCurrent;
            set
            {
                if (_isCurrent == value)
                    return;
                _isCurrent = value;
                RaisePropertyChanged(() => IsCurrent);
                RaisePropertyChanged(() => BackgroundColor);
            }
        }

        public void SetSplitTime(TimeSpan? splitTime)
        {
            SplitTime = splitTime;
            RaisePropertyChanged(() => Time);
            RaisePropertyChanged(() => Opacity);
        }
    }
}
