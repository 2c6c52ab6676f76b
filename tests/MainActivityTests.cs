/*
 * Drives MainActivity as a user would: each fact clicks views by resource id and reads what the
 * activity writes to the console. xUnit creates a new instance of the class for each fact, so
 * every fact starts from a freshly created activity. Number pickers are set directly before any
 * taps.
 */
using System;
using System.IO;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace SoG_Generator.Tests
{
    public class MainActivityTests
    {
        private readonly MainActivity activity = new MainActivity();

        /// <summary>
        /// The activity has to go through its create step before FindViewById can return any views.
        /// </summary>
        public MainActivityTests()
        {
            new Instrumentation().CallActivityOnCreate(activity, null);
        }

        /// <summary>
        /// Sends console output to a fresh buffer, clicks the views in the given order, and returns
        /// only what those clicks printed, with trailing line breaks removed.
        /// </summary>
        private string Tap(params int[] ids)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            foreach (int id in ids)
            {
                activity.FindViewById<View>(id).PerformClick();
            }
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void MiraclesTabShowsTheCardOfTheDeckPickedInEitherGroup()
        {
            Assert.Equal("Use a straight veer 5 card from maneuver deck F.", Tap(Resource.Id.rbDeckF, Resource.Id.chkDeadAhead, Resource.Id.btnGetCard));
            // Deck F lies in a different radio group from deck A, so checking it leaves deck A
            // unchecked and leaves no button checked in the first group (-1).
            Assert.False(activity.FindViewById<RadioButton>(Resource.Id.rbDeckA).Checked);
            Assert.Equal(-1, activity.FindViewById<RadioGroup>(Resource.Id.rgDeck1).CheckedRadioButtonId);
        }

        [Fact]
        public void PowderMonkeyTabShowsTheCardOfTheDeckAndZonePicked()
        {
            Assert.Equal("Use a veer 4-  taken aback card from maneuver deck G.",
                         Tap(Resource.Id.rbPMDeckG, Resource.Id.rbZoneF, Resource.Id.chkPMTakenAback, Resource.Id.btnPMGetCard));
        }

        [Fact]
        public void ActionsTabPlansTheActionsOfTheCheckedRules()
        {
            activity.FindViewById<NumberPicker>(Resource.Id.nActionsAvailable).Value = 3;
            Assert.Equal("The ship plans the following actions:" + Environment.NewLine + Environment.NewLine + "Repair Leak (Underway)" + Environment.NewLine +
                         "Extinguish fire" + Environment.NewLine + "Fire port",
                         Tap(Resource.Id.rbSolo, Resource.Id.chkPTarget, Resource.Id.chkOnFire, Resource.Id.chkLeak, Resource.Id.rbLPlanned, Resource.Id.btnGetActions));
        }

        [Fact]
        public void DamageTabDrawsTheBroadsideOfTheOptionsChecked()
        {
            activity.FindViewById<NumberPicker>(Resource.Id.nFirepower).Value = 8;
            string message = Tap(Resource.Id.rbAdvanced, Resource.Id.chkRaking, Resource.Id.rbAft, Resource.Id.chkFirstBroadside,
                                 Resource.Id.chkDoubleShot, Resource.Id.btnDamage);
            // After the blank line, the damage text is split on line breaks and on ",  "
            // separators, and it is expected to give 32 pieces.
            Assert.Equal(32, message.Split(Environment.NewLine + Environment.NewLine)[1].Split(new[] { Environment.NewLine, ",  " }, StringSplitOptions.None).Length);
        }
    }
}
