/*
 * Checks the speedrun timer through the simulated phone, whose clock the tests move on with
 * AdvanceTime so split and total times come out exact. StartRun opens the page from the menu,
 * picks a category, selects its run, starts it and takes the view model from the current detail
 * page. Undo runs the undo command directly and lets the phone settle. The tests cover splits and
 * undo, pause and continue, and finishing and resetting a run.
 */
using System;
using System.Linq;
using ArceusCompanion.Core.Pages;
using ArceusCompanion.Core.Resources;
using ArceusCompanion.Core.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace ArceusCompanion.Tests
{
    public class SpeedrunTests
    {
        /// <summary>
        /// In these tests the button shows this text for each step but the last, which is tapped
        /// with the finalize text instead.
        /// </summary>
        private static readonly string NextStep = AppResources.SpeedrunViewModel_NextStepText_NextStep;

        [Fact]
        public void NextStepMarksStepsDoneWithTheirSplitTimesAndUndoTakesTheLastBack()
        {
            var (app, run) = StartRun("any (Single Split)");
            Assert.Equal(new[] { "Front Gate", "Fieldlands Camp", "Kleavor", "Lilligant", "Dialga" }, run.Steps.Select(s => s.Step.Name));
            Assert.True(run.Steps[0].IsCurrent);

            app.Phone.AdvanceTime(TimeSpan.FromSeconds(2));
            app.Phone.Tap(NextStep);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(3));
            app.Phone.Tap(NextStep);
            // Each time counts from the start of the run: 2 s, then 2 + 3 = 5 s; a step not yet
            // done shows an empty string.
            Assert.Equal(new[] { "0:00:02.0", "0:00:05.0", "" }, run.Steps.Take(3).Select(s => s.Time));
            Assert.True(run.Steps[2].IsCurrent);
            Assert.Contains("0:00:05.0", app.Phone.Screen());

            Undo(app, run);
            // Undo takes back only the latest step, so the first split stays and the second step
            // is current again.
            Assert.Equal(new[] { "0:00:02.0", "", "" }, run.Steps.Take(3).Select(s => s.Time));
            Assert.True(run.Steps[1].IsCurrent);

            // A tap on a step toggles it: done with the time of the tap, then open again.
            app.Phone.Tap("Dialga");
            // The tap happens at 5 s on the clock, so the toggled step gets that time even though
            // it is not the current step.
            Assert.Equal("0:00:05.0", run.Steps[4].Time);
            app.Phone.Tap("Dialga");
            Assert.False(run.Steps[4].IsDone);
            Undo(app, run);
            // Three undos clear everything, so each toggle of Dialga is expected to be its own
            // undo entry next to the first step.
            Undo(app, run);
            Undo(app, run);
            Assert.All(run.Steps, s => Assert.False(s.IsDone));
            Assert.False(run.CanUndo);
        }

        [Fact]
        public void PauseStopsTheTotalTimeAndContinueGoesOn()
        {
            var (app, run) = StartRun("any (Single Split)");
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(1));

            app.Phone.Tap(AppResources.SpeedrunViewModel_PlayPauseText_Pause);
            // While paused the button offers Play, and the clock moving on by 10 s leaves the
            // total at 1 s.
            Assert.Equal("Play.png", run.PlayPauseIcon);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(10));
            Assert.Equal("0:00:01.0", run.TotalTime);

            app.Phone.Tap(AppResources.SpeedrunViewModel_PlayPauseText_Continue);
            Assert.Equal("Pause.png", run.PlayPauseIcon);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(1));
            Assert.Equal("0:00:02.0", run.TotalTime);
        }

        [Fact]
        public void LastStepFinishesTheRunWhichResetStartsOver()
        {
            var (app, run) = StartRun("Hours of Catch-all Spam");
            app.Phone.Tap(NextStep);
            app.Phone.Tap(NextStep);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(4));

            app.Phone.Tap(AppResources.SpeedrunViewModel_NextStepText_Finalize);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(4));
            // The total stays at 4 s though the clock moved on after finishing, and the last step
            // holds that time too.
            Assert.Equal("0:00:04.0", run.TotalTime);
            Assert.Equal("0:00:04.0", run.Steps[2].Time);
            Assert.Equal(AppResources.SpeedrunViewModel_NextStepText_ResetRun, run.NextStepText);

            // Undoing the last step goes on with the run.
            Undo(app, run);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(1));
            // Undo resumes the timer from the finished time: 4 s plus the 1 s that passed gives 5
            // s; the 4 s spent finished are not counted.
            Assert.Equal("0:00:05.0", run.TotalTime);
            app.Phone.Tap(AppResources.SpeedrunViewModel_NextStepText_Finalize);

            app.Phone.Tap(AppResources.SpeedrunViewModel_NextStepText_ResetRun);
            // Reset sets the total back to zero and clears every step, and the timer stays still
            // until the run is started again.
            Assert.Equal("0:00:00.0", run.TotalTime);
            Assert.All(run.Steps, s => Assert.False(s.IsDone || s.IsCurrent));
            Assert.False(run.CanUndo);
            app.Phone.AdvanceTime(TimeSpan.FromSeconds(1));
            Assert.Equal("0:00:00.0", run.TotalTime);
            app.Phone.Tap(AppResources.SpeedrunViewModel_NextStepText_StartRun);
            Assert.True(run.Steps[0].IsCurrent);
        }

        /// <summary>The undo button, whose text the next-step button shares.</summary>
        private static void Undo(TestApp app, SpeedrunViewModel run)
        {
            run.UndoCommand.Execute(null);
            app.Phone.Settle();
        }

        /// <summary>Opens the speedrun page through the menu, selects the category's run and starts it.</summary>
        private static (TestApp, SpeedrunViewModel) StartRun(string category)
        {
            var app = TestApp.Start();
            app.Phone.Tap(AppResources.SpeedrunPage_Title);
            app.Phone.Pick(AppResources.SpeedrunPage_Label_SpeedrunCategory, category);
            app.Phone.Tap(AppResources.SpeedrunPage_Button_SelectRun);
            app.Phone.Tap(AppResources.SpeedrunViewModel_NextStepText_StartRun);
            // The page is the current page of the navigation page held in the root flyout's
            // detail.
            var page = (SpeedrunPage)((NavigationPage)((FlyoutPage)Application.Current.MainPage).Detail).CurrentPage;
            return (app, page.ViewModel);
        }
    }
}
